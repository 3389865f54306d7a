/*
 * Plays a timed intro slideshow on one GUITexture and then hands off to a Fadeout component. Start
 * places the texture by screen aspect ratio, fades it in and counts the shared static imageTotal
 * down from 4 to 0 on a fixed schedule. Update maps that count to image4 through image1 each frame
 * and, at 0, starts fadeout.fadeOut once. Any skip input loads fadeout.cargaNivel at once, and
 * OnGUI shows either a skip hint or a loading label depending on loadNextScene.
 */
using System;
using UnityEngine;

public class StateIntroImg_l8 : MonoBehaviour
{
    // attach the logo here 
    public GUITexture myGUItexture;
    private bool buttonON;
    public Texture2D image1;
    public Texture2D image2;
    public Texture2D image3;
    public Texture2D image4;
    public AudioClip appearImgSound;
    public AudioClip appearImgSound_agudo;
    public AudioClip appearImgSound_grave;
    public Fadeout fadeout;
    public GUISkin MenuSkin;
    private int loadNextScene;
    /// <summary>
    /// Static, so it keeps its value across scene loads; Start sets it back to 4 before the
    /// sequence runs.
    /// </summary>
    [NonSerialized]
    public static int imageTotal = 4;
    public StateIntroImg_l8() {
        loadNextScene = 1;
    }

    public System.Collections.IEnumerator Start()
    {
        buttonON = false;
        loadNextScene = 1;
        imageTotal = 4;

        float H = Screen.height; //get current screen height  
        float W = Screen.width; //get current screen width 
        // The ratio decides the branch below: 1024x768 gives 1.33 and takes the first, 1920x1080
        // gives 1.78 and takes the second.
        float Ratio = W / H; //get ratio resolution

        Debug.Log(Ratio);

        //LANDSCAPE RESOLUTIONS

        if (Ratio < 1.5f)
        {

            // Rect is a struct, so the inset is edited as a copy and written back whole. Here x
            // sits 100 px right of center, e.g. 612 on a 1024-wide screen (integer 1024/2 = 512).
            Rect inset = myGUItexture.pixelInset;
            inset.width = -200;
            inset.x = Screen.width / 2 + 100;
            inset.y = Screen.height / 2;
            myGUItexture.pixelInset = inset;

            Debug.Log("Panoramic_Screen");
        }

        //SQUARE RESOLUTIONS
        if (Ratio >= 1.5f)
        {

            Rect inset = myGUItexture.pixelInset;
            // Puts the inset's left edge at the horizontal center; the width set on the component
            // is kept.
            inset.x = Screen.width / 2 - 0;
            inset.y = Screen.height / 2;
            myGUItexture.pixelInset = inset;

            Debug.Log("NO_Panoramic_Screen");


        }

        // Short delay before the joystick skip is enabled and the sequence begins.
        yield return new WaitForSeconds(0.1f);


        buttonON = true;
        audio.PlayOneShot(appearImgSound);
        // Fade is awaited, so the 2-second fade-in finishes before the one-second hold; image4
        // shows for about 3 seconds before the count drops to 3.
        yield return StartCoroutine(Fade(0, 1, 2));
        yield return new WaitForSeconds(1);
        imageTotal -= 1;
        

        audio.PlayOneShot(appearImgSound_agudo);
        yield return new WaitForSeconds(1);
        imageTotal -= 1;
        audio.PlayOneShot(appearImgSound);

        yield return new WaitForSeconds(2);
        imageTotal -= 1;
        audio.PlayOneShot(appearImgSound_grave);
        // The second fade restarts alpha at 0, so image1 fades in over 2 seconds and holds 2 more
        // before the count reaches 0 and Update starts the fade-out.
        yield return StartCoroutine(Fade(0, 1, 2));
        yield return new WaitForSeconds(2);
        imageTotal -= 1;
       
        // Switches the OnGUI label from the skip hint to the loading text once the slideshow ends.
        loadNextScene = 2;


    }

    public void Update()
    {
        // Only the joystick skip waits for buttonON; touch and the Jump button below are checked
        // from the first frame.
        if (buttonON == true)
            if (Input.GetKey(KeyCode.Joystick1Button2))
            {

                loadNextScene = 2;
                // Loads the level the Fadeout component names directly, rather than through
                // fadeout.fadeOut.
                Application.LoadLevel(fadeout.cargaNivel);
            }

        if (Input.touchCount > 0)
            if ((Input.GetTouch(0).phase == TouchPhase.Began))
            {
                loadNextScene = 2;
                Application.LoadLevel(fadeout.cargaNivel);
            }


        // Check Editor and web
        if (Application.isWebPlayer || Application.isEditor)
        {
            // The Jump skip applies only in the editor and web player.
            if (Input.GetButton("Jump"))
            {
                loadNextScene = 2;
                Application.LoadLevel(fadeout.cargaNivel);
            }

        }

        // The switch runs every frame; case 0 starts the fadeOut coroutine and steps imageTotal
        // past 0, so it starts only once.
        switch (imageTotal)
        {
            // The texture follows imageTotal every frame, so each decrement in Start swaps the
            // image; once the count is below 0 no case matches and the last texture stays.
            case 4:
                myGUItexture.texture = image4;
                break;
            case 3:
                myGUItexture.texture = image3;
                break;
            case 2:
                myGUItexture.texture = image2;
                break;
            case 1:
                myGUItexture.texture = image1;
                break;
            case 0:
                StartCoroutine(fadeout.fadeOut());
                imageTotal -= 1;
                break;
        }
    }

    /// <summary>
    /// Lowers the shared count, which Update turns into the next image on its next frame, then
    /// waits half a second so a caller yielding on it pauses after the change.
    /// </summary>
    public System.Collections.IEnumerator nextImage()
    {

        imageTotal -= 1;
        yield return new WaitForSeconds(0.5f);
    }
    /// <summary>
    /// Drives the GUITexture alpha from startLevel toward endLevel over about duration seconds of
    /// game time, one step per frame. With duration 2, speed is 0.5, so at 60 fps t rises by about
    /// 0.0083 a frame and the loop runs about 120 frames.
    /// </summary>
    public System.Collections.IEnumerator Fade(float startLevel, float endLevel, float duration)
    {
        float speed = 1.0f / duration;
        float t = 0;
        while (t < 1.0f)
        {
            float a = Mathf.Lerp(startLevel, endLevel, t);
            // Color is a struct, so only alpha is changed on the copy and the whole value is
            // written back.
            Color color = myGUItexture.color;
            color.a = a;
            myGUItexture.color = color;
            yield return null;
            t += Time.deltaTime * speed;
        }
    }

    public void OnGUI()
    {
        GUI.skin = MenuSkin;
        if (loadNextScene == 1)
        {
            // Shown while loadNextScene is 1; the loading label replaces it once the slideshow
            // ends or a skip begins loading.
            GUI.Label(new Rect((Screen.width / 2) - 195, Screen.height - 35, 550, 50), "Touch the screen or push button 2 to Skip");
        }
        if (loadNextScene == 2)
        {
            GUI.Label(new Rect((Screen.width / 2) - 35, Screen.height - 35, 150, 50), "Loading...");
        }


    }
}
