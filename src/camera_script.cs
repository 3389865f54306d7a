using System;
using UnityEngine;

/// <summary>
/// Just an educational approach to moving a camera dynamically.
/// It doesnt take into account any margins, just keeps the player
/// in the dead center of the screen.
/// </summary>

public class camera_script : MonoBehaviour
{

    public float distanciaCam;
    [NonSerialized]
    public static int distanciaExtra;
    public float dampTime;
    private Vector3 velocity;
    public Transform target;
    public camera_script() {
        distanciaCam = 6.5f;
        dampTime = 0.3f;
        velocity = Vector3.zero;
    }

    static camera_script() {
    }

    public void Update()
    {
        if ((bool)target)
        {

            Vector3 point = camera.WorldToViewportPoint(target.position);
            Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, distanciaCam));
            Vector3 destination = transform.position + delta;
            // e.g. a distanciaExtra of 2 holds the camera at a height of 5.
            destination.y = 3f + distanciaExtra;
            transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
        }
    }
}
