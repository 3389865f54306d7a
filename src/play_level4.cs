/*
 * Loads the scene scene_test_4 when the object is clicked.
 */
using UnityEngine;

public class play_level4 : MonoBehaviour
{
    public void OnMouseDown()
    {

		Application.LoadLevel("scene_test_4"); 
    }
}
