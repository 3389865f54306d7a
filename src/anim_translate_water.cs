/*
 * Bobs its object's world height between -0.15 and 0.15 with the defaults.
 */
using UnityEngine;

public class anim_translate_water : MonoBehaviour
{
    public float speed;
    public float limitA;
    public float limitB;
    public anim_translate_water() {
        speed = 15.0f;
        limitA = 0.3f;
        limitB = 0.15f;
    }

    public void Update()
    {
        // PingPong runs from 0 to limitA and back, and subtracting limitB centers it; one sweep
        // takes limitA * speed = 4.5 s.
        float y = Mathf.PingPong(Time.time / speed, limitA) - limitB;
        var v = transform.position;
        v.y = y;
        transform.position = v;
    }
}
