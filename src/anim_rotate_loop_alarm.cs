/*
 * Spins its object about its local forward axis at speedRotate degrees per second.
 */
using UnityEngine;

public class anim_rotate_loop_alarm : MonoBehaviour
{
    public float speedRotate;

    public void Update()
    {
        transform.Rotate(Vector3.forward * Time.deltaTime * speedRotate);
    }
}
