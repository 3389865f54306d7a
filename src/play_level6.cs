/*
 * Loads the scene scene_test_6 when the object is clicked.
 */
using UnityEngine;

public class play_level6: MonoBehaviour
{
    public void OnMouseDown()
    {
		Application.LoadLevel("scene_test_6"); 
    }
}
