using UnityEngine;

public class SwapGameObjects : MonoBehaviour
{

    public bool isTrue;
    public GameObject Obj1;
    public GameObject Obj2;
    public float framesPerSecond;
    public SwapGameObjects() {
        isTrue = true;
        framesPerSecond = 2.0f;
    }

    public void Update()
    {
        // A new coroutine starts every frame, so many overlap and each flips isTrue after its own
        // wait.
        StartCoroutine(Spawn());


    }

    public System.Collections.IEnumerator Spawn()
    {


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
    }
}
