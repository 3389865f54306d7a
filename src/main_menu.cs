/*
 * Declares an empty component with no behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class main_menu : MonoBehaviour
{

}
