/*
 * Loads the scene scene_test_2_v2 when the object is clicked.
 */
using UnityEngine;

public class play_level2 : MonoBehaviour
{
    public void OnMouseDown()
    {
        Application.LoadLevel("scene_test_2_v2"); 
    }
}
