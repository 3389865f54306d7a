using UnityEngine;

public class anim_scale : MonoBehaviour
{
    public float scaleBaseX;
    public float scaleVariationX;
    public float scaleBaseY;
    public float scaleVariationY;
    public float speedCloud;
    public anim_scale() {
        scaleBaseX = 0.1f;
        scaleVariationX = 0.2f;
        scaleBaseY = 0.1f;
        scaleVariationY = 0.2f;
        speedCloud = 20;
    }

    public void Update()
    {
        // With the defaults, x ping-pongs between 0 and 0.2 on top of its base of 0.1, giving 0.1
        // to 0.3.
        float x = Mathf.PingPong(Time.time / speedCloud, scaleVariationX) + scaleBaseX;
        var v = transform.localScale;
        v.x = x;
        transform.localScale = v;

        // z pulses the same way.
        float z = Mathf.PingPong(Time.time / speedCloud, scaleVariationY) + scaleBaseY;
        var w = transform.localScale;
        w.z = z;
        transform.localScale = w;
    }
}
