using UnityEngine;

public class SwapGameObjects : MonoBehaviour
{

    public bool isTrue;
    public GameObject Obj1;
    public GameObject Obj2;
    public float framesPerSecond;
    private bool spawning;
    public SwapGameObjects() {
        isTrue = true;
        framesPerSecond = 2.0f;
    }

    public void Update()
    {
        // A new coroutine starts only when the last one has ended, so one swap cycle runs at a
        // time.
        if (!spawning) StartCoroutine(Spawn());


    }

    // A deactivated object's coroutines stop, so the next cycle starts again once it is back.
    public void OnDisable()
    {
        spawning = false;
    }

    public System.Collections.IEnumerator Spawn()
    {
        spawning = true;


        // When the wait ends, isTrue becomes false and the second block runs in the same
        // coroutine.
        if (isTrue == true)
        {


            Obj1.gameObject.active = true;
            Obj2.gameObject.active = false;
            yield return new WaitForSeconds(framesPerSecond);
            isTrue = false;

        }

        if (isTrue == false)
        {


            Obj1.gameObject.active = false;
            Obj2.gameObject.active = true;
            yield return new WaitForSeconds(framesPerSecond);
            isTrue = true;
        }
        spawning = false;
    }
}
