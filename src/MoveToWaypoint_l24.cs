using System;
using UnityEngine;

/// <summary>
/// Moves the saurus from waypoint to waypoint at moveSpeed units per second, stopping at the last
/// one. moveSpeed is static, so every saurus shares it; state_l24 raises it on each hit.
/// </summary>
public class MoveToWaypoint_l24 : MonoBehaviour
{
    public Transform[] waypoints;
    [NonSerialized]
    public static float moveSpeed = 3.0f;
    private int current;

    public void Start()
    {
        // Resets the shared speed on every load, since static values survive scene changes.
        moveSpeed = 3.0f;
    }

    public void Update()
    {
        if (current < waypoints.Length)
        {
            Vector3 toNext = waypoints[current].position - transform.position;
            float step = moveSpeed * Time.deltaTime;
            if (toNext.magnitude <= step)
            {
                transform.position = waypoints[current].position;
                current++;
            }
            else
            {
                transform.position += toNext.normalized * step;
            }
        }
    }
}
