using UnityEngine;

[System.Serializable]
public class Player : MonoBehaviour
{
    public float upperLimit;
    public float lowerLimit;

    private Transform myTransform;

    /// <summary>
    /// Values saved in the editor replace these constructor defaults after construction.
    /// </summary>
    public Player()
    {
        // Sets initial y value for lowerLimit and upperLimit
        upperLimit = 11.5f;
        lowerLimit = -10;
    }

    // initializes Transform for component
    public virtual void Start()
    {
        myTransform = transform;
    }

    /// <summary>
    /// Position is returned as a copy, so the whole vector is rebuilt with only y clamped.
    /// </summary>
    public virtual void Update()
    {
        // Clamps player script y-position between lower/upper-limits 
        myTransform.position = new Vector3(myTransform.position.x,
            Mathf.Clamp(myTransform.position.y, lowerLimit, upperLimit),
            myTransform.position.z);
    }
}
