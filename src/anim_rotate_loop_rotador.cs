/*
 * Spins its object about its local down axis at speedRotate degrees per second.
 */
using UnityEngine;

public class anim_rotate_loop_rotador : MonoBehaviour
{
    public float speedRotate;

    public void Update()
    {
        transform.Rotate(Vector3.down * Time.deltaTime * speedRotate);
    }
}
