/*
 * Loads the scene scene_test_3 when the object is clicked.
 */
using UnityEngine;

public class play_level3 : MonoBehaviour
{
    public void OnMouseDown()
    {
		Application.LoadLevel("scene_test_3"); 
    }
}
