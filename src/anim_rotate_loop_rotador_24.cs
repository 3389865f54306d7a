/*
 * Spins its object about its local down axis at a rate held in a static shared by every instance,
 * logging that rate each frame.
 */
using UnityEngine;

public class anim_rotate_loop_rotador_24: MonoBehaviour
{
    static public float speedRotate;

    public void Update()
    {
        Debug.Log(speedRotate);

        transform.Rotate(Vector3.down * Time.deltaTime * speedRotate);
    }
}
