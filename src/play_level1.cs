/*
 * Loads the scene scene_test_1_v3 when the object is clicked.
 */
using UnityEngine;

public class play_level1 : MonoBehaviour
{
    public void OnMouseDown()
    {
		Application.LoadLevel("scene_test_1_v3"); 
    }
}
