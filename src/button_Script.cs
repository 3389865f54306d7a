/*
 * Loads menu_stages when the play_btn GUITexture is held by a stationary touch or when the object
 * is clicked, showing the pressed texture and starting its audio first on touch.
 */
using UnityEngine;

public class button_Script : MonoBehaviour
{

    public GUITexture playButton;
    public Texture2D ButtonOn;
    public AudioClip sonidoBtn;
    public button_Script() {
    }

    public void Awake()
    {
        // Found by name at Awake, so a GameObject named play_btn with a GUITexture must exist in
        // the scene.
        playButton = GameObject.Find("play_btn").guiTexture;

    }

    public void Update()
    {
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Stationary)
            {
                if (playButton.HitTest(touch.position))
                {
                    guiTexture.texture = ButtonOn;
                    if (audio.isPlaying == false)
                        audio.Play();
                    Application.LoadLevel("menu_stages");
                }


            }
        }
    }

    public void OnMouseDown()
    {
        Application.LoadLevel("menu_stages");
    }
}
