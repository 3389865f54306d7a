/*
 * Sets the global time scale back to normal speed when its object starts.
 */
using UnityEngine;

public class TimeScale : MonoBehaviour
{
    public TimeScale() {
    }

    public void Start()
    {
        Time.timeScale = 1.0f;

    }

    public void Update()
    {
    }
}
