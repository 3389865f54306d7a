/*
 * Smoothly moves the camera so the target sits 30% across the bottom edge of the viewport at depth
 * distanciaCam, keeping the camera at height 0.
 */
using UnityEngine;

public class camera_script_Atari : MonoBehaviour
{

    public float distanciaCam;
    public float dampTime;
    private Vector3 velocity;
    public Transform target;
    public camera_script_Atari() {
        distanciaCam = 6.5f;
        dampTime = 0.3f;
        velocity = Vector3.zero;
    }

    public void Update()
    {
        if ((bool)target)
        {

            Vector3 point = camera.WorldToViewportPoint(target.position);
            // Moving the camera by delta puts the target where that viewport point was; y is then
            // pinned to 0 and SmoothDamp eases the move over about dampTime seconds.
            Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.3f, 0, distanciaCam));
            Vector3 destination = transform.position + delta;

            destination.y = 0;
            transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
        }
    }

}
