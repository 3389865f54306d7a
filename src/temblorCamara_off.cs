using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Camera shake: when initShake is set, clears it and shakes the object sideways for duration
/// seconds of game time, then puts it back where it was.
/// </summary>
public class temblorCamara_off : MonoBehaviour
{
    [NonSerialized]
    public static bool initShake;
    public float duration = 0.3f;
    public float amount = 0.2f;

    public void Update()
    {
        if (initShake == true)
        {
            initShake = false;
            StartCoroutine(Shake());
        }
    }

    public IEnumerator Shake()
    {
        // Only the offset is added and taken away, so a camera script moving it meanwhile keeps its move.
        Vector3 offset = Vector3.zero;
        for (float t = 0; t < duration; t += Time.deltaTime)
        {
            transform.localPosition -= offset;
            offset = new Vector3(Mathf.PingPong(t * 40, amount * 2) - amount, 0, 0);
            transform.localPosition += offset;
            yield return null;
        }
        transform.localPosition -= offset;
    }
}
