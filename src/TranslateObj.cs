/*
 * Moves its object from pointA to pointB over time seconds while the shared static activarMov is
 * true; Start clears the flag.
 */
using System;
using UnityEngine;

public class TranslateObj : MonoBehaviour
{
    public Vector3 pointA;
    public Vector3 pointB;
    public float time;
    private float i;
    private float rate;
    [NonSerialized]
    public static bool activarMov;
    public TranslateObj() {
        time = 10f;
    }

    static TranslateObj() {
    }

    public void Start()
    {
        activarMov = false;
    }

    public void Update()
    {
        if (activarMov == true)
        {
            MoveObject(transform, pointA, pointB, time);
        }

    }

    //Old fashioned Lerp.
    public virtual void MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time)
    {
        rate = 1.0f / time;
        // i persists between calls, so progress carries across frames and stops once it reaches 1;
        // time 10 adds 0.1 per second of game time.
        if (i < 1)
        {
            i += Time.deltaTime * rate;
            thisTransform.position = Vector3.Lerp(startPos, endPos, i);
        }

    }
}
