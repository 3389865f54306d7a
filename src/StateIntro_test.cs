/*
 * Title screen that loads the level l2_remake when joystick button 2 is held, a touch begins, or,
 * in the editor or web player, the Jump button is held. The buttonOff flag blocks every one of
 * these inputs until Start's one-second wait has passed.
 */
using UnityEngine;

public class StateIntro_test : MonoBehaviour
{
    private bool buttonOff;
    public StateIntro_test() {
        buttonOff = true;
    }

    public System.Collections.IEnumerator Start()
    {
        buttonOff = true;
        yield return new WaitForSeconds(1);
        buttonOff = false;
    }
    public void Update()
    {
        if (buttonOff == false)
        {
            if (Input.GetKey(KeyCode.Joystick1Button2))
            {
                Application.LoadLevel("l2_remake");
            }

            if (Input.touchCount > 0)
                if ((Input.GetTouch(0).phase == TouchPhase.Began))
                {
                    Application.LoadLevel("l2_remake");
                }


            // Check Editor and web
            if (Application.isWebPlayer || Application.isEditor)
            {
                if (Input.GetButton("Jump"))
                    Application.LoadLevel("l2_remake");
            }
        }
    }
}
