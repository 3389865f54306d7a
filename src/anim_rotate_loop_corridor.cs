/*
 * Spins its object about its local x axis at 30 degrees per second, in the negative direction.
 */
using UnityEngine;

public class anim_rotate_loop_corridor : MonoBehaviour
{

    public void Update()
    {
        transform.Rotate(Vector3.right * Time.deltaTime * -30);
    }
}
