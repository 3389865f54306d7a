/*
 * Aims its object at target every frame, then adds a tilt of Time.deltaTime degrees about its
 * local x axis, which the next LookAt replaces.
 */
using UnityEngine;

public class camera_lookat : MonoBehaviour
{
    public Transform target;

    public void Update()
    {
        transform.LookAt(target);
        transform.Rotate(Vector3.right * Time.deltaTime);
    }
}
