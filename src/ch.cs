using UnityEngine;

/// <summary>
/// Just an educational approach to moving a camera dynamically.
/// It doesnt take into account any margins, just keeps the player
/// in the dead center of the screen.
/// </summary>

public class ch : MonoBehaviour
{

    public float distanciaCam;
    public float dampTime;
    private Vector3 velocity;
    public Transform target;
    public ch() {
        distanciaCam = 6.5f;
        dampTime = 0.3f;
        velocity = Vector3.zero;
    }

    public void Update()
    {
        if ((bool)target)
        {

            Vector3 point = camera.WorldToViewportPoint(target.position);
            // delta is the offset that puts the target at the screen centre, measured distanciaCam
            // units in front of the camera.
            Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, distanciaCam));
            Vector3 destination = transform.position + delta;

            // The height is fixed at 1.5, so the camera only follows on X and Z.
            destination.y = 1.5f;
            // SmoothDamp reaches the target in about dampTime seconds and keeps its state in
            // velocity between frames.
            transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
        }
    }

}
