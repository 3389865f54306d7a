using System;
using UnityEngine;

/// <summary>
/// Once RotateRight is set, turns its object to the right about its Y axis until it has turned
/// limitAngle degrees, and stops there.
/// </summary>
public class LimitedRotate : MonoBehaviour
{
    [NonSerialized]
    public static bool RotateRight;
    public float limitAngle = 90;
    public float speedRotate = 90;
    private float rotated;

    public void Start()
    {
        // The flag is static and outlives a reload, so a new level starts with it clear.
        RotateRight = false;
    }

    public void Update()
    {
        if (RotateRight == true && rotated < limitAngle)
        {
            float step = Mathf.Clamp(speedRotate * Time.deltaTime, 0, limitAngle - rotated);
            transform.Rotate(Vector3.up * step);
            rotated += step;
        }
    }
}
