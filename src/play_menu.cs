/*
 * Returns to the menu_stages scene when the object is clicked.
 */
using UnityEngine;

public class play_menu : MonoBehaviour
{
    public void OnMouseDown()
    {
		Application.LoadLevel("menu_stages"); 
    }
}
