/*
 * Loads the scene scene_test_5 when the object is clicked.
 */
using UnityEngine;

public class play_level5: MonoBehaviour
{
    public void OnMouseDown()
    {
		Application.LoadLevel("scene_test_5"); 
    }
}
