/*
 * Runs the in-level HUD, the pause panel and the stage-clear panel for a level whose next stage
 * unlocks at 68 total coins. Update reads controller input: it opens the pause panel, moves a 1–3
 * selection between the retry, play/next and home slots, and raises fade when a choice is
 * confirmed. OnGUI draws the HUD and the panels, handles mouse buttons, and acts on the release of
 * the controller confirm button by loading scenes. The static isPaused and isClear flags, which
 * Start resets, decide which panel shows. The unlock check sums seven stored per-level coin
 * counts, and both methods read them again every frame.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Menu_Test_l7_limitcoins : MonoBehaviour
{
    /// <summary>
    /// Set when a choice leads to a scene load, so OnGUI paints the black Loading overlay. Only
    /// Start clears it.
    /// </summary>
    public bool fade;

    public GUISkin MenuSkin;
    private bool DetectFundido;

    public Texture2D iconSelectedImg;

    /// <summary>
    /// Selected slot on the pause and clear panels: 1 is retry, 2 is resume or next, 3 is home.
    /// HaloSelectedFunc keeps it in 1..3.
    /// </summary>
    private int HaloSelected;

    /// <summary>
    /// Static, so it keeps its value across a scene load. Start clears it again.
    /// </summary>
    [NonSerialized]
    public static bool isClear;

    /// <summary>
    /// Static like isClear. It blocks both ways of opening the pause panel while it is set.
    /// </summary>
    [NonSerialized]
    public static bool isPaused;

    public string NextStage;

    public string LevelName;

    private Rect fade_box;

    public Texture2D black;

    public Texture2D clearBox;

    public Texture2D coinGUI;

    public Texture2D dieLevelBox;

    public Texture2D ImageMonitor;

    public Texture2D pauseBackground;

    public Texture2D pauseBox;

    public Texture2D pauseBtn;

    public Texture2D homeBtn;

    public Texture2D retryBtn;

    public Texture2D nextBtn;

    public Texture2D playBtn;

    /// <summary>
    /// Highlight frames of 90x90, each placed 5 px up and left of a button so that it surrounds it.
    /// On an 800x600 screen, halo1 sits at (230, 280) around the retry button at (235, 285).
    /// </summary>
    private Rect halo1;

    private Rect halo2;

    private Rect halo3;

    /// <summary>
    /// Stays true for 0.1 s after a controller confirm is handled. OnGUI runs more than once per
    /// frame (layout and repaint events) and GetKeyUp stays true for the whole frame, so this flag
    /// keeps one release from running its action twice.
    /// </summary>
    private bool bpress;

    public AudioClip sonidoButton;

    public GUIStyle style;

    public Menu_Test_l7_limitcoins()
    {
        HaloSelected = 2;
        // Computed once from the screen size at construction, so the rectangles do not follow a
        // later resize.
        halo1 = new Rect(Screen.width/2 - 170, Screen.height/2 - 20, 90f, 90f);
        halo2 = new Rect(Screen.width/2 - 45, Screen.height/2 - 20, 90f, 90f);
        halo3 = new Rect(Screen.width/2 + 75, Screen.height/2 - 20, 90f, 90f);
        fade_box = new Rect(0f, 0f, Screen.width, Screen.height);
    }

    static Menu_Test_l7_limitcoins()
    {
        // A static constructor runs once per type load, not once per scene. That is why Start
        // resets the same flags.
        isPaused = false;
        isClear = false;
    }

    public virtual IEnumerator ButtonPressed()
    {
        bpress = true;
        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the flag stays set until
        // time runs again.
        yield return new WaitForSeconds(0.1f);
        bpress = false;
        yield break;
    }

    public virtual void HaloSelectedFunc()
    {
        // Button 11 steps left and button 9 steps right. The guards clamp the index to 1..3, so at
        // slot 1 another left press does nothing and plays no sound.
        if (Input.GetKeyDown(KeyCode.JoystickButton11) && HaloSelected >= 2)
        {
            HaloSelected--;
            SoundManagerSingleton.GetInstance().Menu_moveSound();
        }
        if (Input.GetKeyDown(KeyCode.JoystickButton9) && HaloSelected < 3)
        {
            HaloSelected++;
            SoundManagerSingleton.GetInstance().Menu_moveSound();
        }
    }

    public virtual void Start()
    {
        // Statics survive LoadLevel and the panels leave Time.timeScale at 0. Each new instance
        // therefore restores unpaused, uncleared play at normal speed.
        DetectFundido = false;
        fade = false;
        style.normal.textColor = Color.green;
        isPaused = false;
        isClear = false;
        Time.timeScale = 1f;
    }

    public virtual void Update()
    {
        // GetInt yields 0 for an unset key, so levels never played add nothing. For example, 10
        // coins in each of the seven levels gives 70, which is enough for the 68-coin unlock.
        var num2 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") +
                   PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") +
                   PlayerPrefs.GetInt("SetCoinsL7");
        // GetButton is true on every held frame; the isPaused check keeps the pause sound from
        // playing more than once. As with the pause button, the clear panel cannot be paused.
        if (!isPaused && !isClear && Input.GetButton("Start"))
        {
            audio.PlayOneShot(sonidoButton);
            Time.timeScale = 0f;
            isPaused = true;
        }
        if (isPaused)
        {
            HaloSelectedFunc();
            // Update only raises the Loading overlay when the button goes down; OnGUI runs the
            // retry or home action when it is released. Slot 2 resumes without loading a scene, so
            // it raises no fade.
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 1)
            {
                fade = true;
            }
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 3)
            {
                fade = true;
            }
            // Uses GetKey, not GetKeyDown, so holding button 1 keeps resuming. The selection
            // returns to the middle slot for the next pause.
            if (Input.GetKey(KeyCode.Joystick1Button1))
            {
                Time.timeScale = 1f;
                isPaused = false;
                HaloSelected = 2;
            }
        }
        if (isClear)
        {
            HaloSelectedFunc();
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 1)
            {
                fade = true;
            }
            // num2 > 67 means at least 68 coins. With 67, confirming on the next slot does
            // nothing.
            if (num2 > 67 && Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 2)
            {
                fade = true;
            }
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 3)
            {
                fade = true;
            }
        }
    }

    public virtual void OnGUI()
    {
        var flag = true;
        var num2 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") +
                   PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") +
                   PlayerPrefs.GetInt("SetCoinsL7");
        var num3 = Screen.height;
        GUI.skin = MenuSkin;
        // The level name's inset grows with screen height: below 500 px it is 50, 501–598 gives
        // 60, 600–699 gives 70, 701–809 gives 80 and 811–1199 gives 90. Heights of exactly 500,
        // 599, 700 or 810, or 1200 and more, fit no band, so no name is drawn.
        if (!(num3 >= 500))
        {
            GUI.Label(new Rect(50f, Screen.height - 50, 300f, Screen.height), LevelName, style);
        }
        if (!(num3 >= 599) && !(num3 <= 500))
        {
            GUI.Label(new Rect(60f, Screen.height - 60, 300f, Screen.height), LevelName, style);
        }
        if (!(num3 >= 700) && !(num3 <= 599))
        {
            GUI.Label(new Rect(70f, Screen.height - 70, 300f, Screen.height), LevelName, style);
        }
        if (!(num3 >= 810) && !(num3 <= 700))
        {
            GUI.Label(new Rect(80f, Screen.height - 80, 300f, Screen.height), LevelName, style);
        }
        if (!(num3 >= 1200) && !(num3 <= 810))
        {
            GUI.Label(new Rect(90f, Screen.height - 90, 340f, Screen.height), LevelName, style);
        }
        var position = new Rect(0f, 0f, Screen.width, Screen.height);
        // Drawn after the name label, so this full-screen texture lies on top of it.
        GUI.DrawTexture(position, ImageMonitor);
        var position2 = new Rect(5f, 5f, 95f, 60f);
        GUI.DrawTexture(position2, coinGUI);
        // Pads the count to two digits: 7 shows as 07, 12 as 12.
        if (player_movimiento.coinslevel < 10)
        {
            GUI.Label(new Rect(62f, 17f, 400f, 50f), "0" + player_movimiento.coinslevel);
        }
        else if (player_movimiento.coinslevel > 9)
        {
            GUI.Label(new Rect(62f, 17f, 400f, 50f), string.Empty + player_movimiento.coinslevel);
        }
        var position3 = new Rect(Screen.width - 70, 0f, 70f, 70f);
        // A 400x250 box centred on screen. position6 below is a strip 50 high that starts at the
        // box's bottom edge (Screen.height/2 + 125) and holds the death count.
        var position4 = new Rect(Screen.width/2 - 200, Screen.height/2 - 125, 400f, 250f);
        var position5 = new Rect(0f, 0f, Screen.width, Screen.height);
        var position6 = new Rect(Screen.width/2 - 200, Screen.height/2 + 125, 400f, 50f);
        // Mouse counterpart of the Start-button pause in Update. It is hidden while paused or
        // cleared.
        if (!isPaused && !isClear && GUI.Button(position3, pauseBtn))
        {
            audio.PlayOneShot(sonidoButton);
            Time.timeScale = 0f;
            isPaused = true;
        }
        if (isPaused)
        {
            GUI.DrawTexture(position5, pauseBackground);
            GUI.DrawTexture(position4, pauseBox);
            // Mouse buttons share the halo layout. Retry reloads the current scene, play resumes
            // and resets the selection, and home destroys both audio singletons before loading
            // lsplash.
            if (GUI.Button(new Rect(Screen.width/2 - 165, Screen.height/2 - 15, 80f, 80f), retryBtn))
            {
                audio.PlayOneShot(sonidoButton);
                fade = true;
                Time.timeScale = 1f;
                isPaused = false;
                Application.LoadLevel(Application.loadedLevel);
            }
            if (GUI.Button(new Rect(Screen.width/2 - 45, Screen.height/2 - 15, 90f, 80f), playBtn))
            {
                audio.PlayOneShot(sonidoButton);
                Debug.Log("Play");
                Time.timeScale = 1f;
                isPaused = false;
                HaloSelected = 2;
            }
            if (GUI.Button(new Rect(Screen.width/2 + 80, Screen.height/2 - 23, 80f, 90f), homeBtn))
            {
                SoundManagerSingleton.GetInstance().ClickSound();
                Time.timeScale = 1;
                fade = true;
                isPaused = false;
                Destroy(SoundManagerSingleton.GetInstance().gameObject);
                Destroy(MusicManagerSingleton.GetInstance().gameObject);
                Application.LoadLevel("lsplash");
            }
            // Controller path: the frame is drawn on the selected slot, and the matching action
            // runs when the confirm button is released.
            switch (HaloSelected)
            {
                case 3:
                    GUI.DrawTexture(halo3, iconSelectedImg);
                    if (!bpress && Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 3)
                    {
                        StartCoroutine(ButtonPressed());
                        SoundManagerSingleton.GetInstance().ClickSound();
                        Time.timeScale = 1f;
                        isPaused = false;
                        Destroy(MusicManagerSingleton.GetInstance().gameObject);
                        Application.LoadLevel("lsplash");
                    }
                    break;
                case 2:
                    GUI.DrawTexture(halo2, iconSelectedImg);
                    if (!bpress && Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 2)
                    {
                        StartCoroutine(ButtonPressed());
                        Debug.Log("Play");
                        Time.timeScale = 1f;
                        isPaused = false;
                        HaloSelected = 2;
                    }
                    break;
                case 1:
                    GUI.DrawTexture(halo1, iconSelectedImg);
                    if (!bpress && Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 1)
                    {
                        StartCoroutine(ButtonPressed());
                        Time.timeScale = 1f;
                        isPaused = false;
                        Application.LoadLevel(Application.loadedLevel);
                    }
                    break;
            }
        }
        // clear_Stage is polled on every GUI event. Once it is true, isClear stays set and
        // Time.timeScale is forced to 0 on each call, so the game stays frozen under the clear
        // panel.
        if (player_movimiento.clear_Stage == flag)
        {
            isClear = true;
            if (isClear)
            {
                Time.timeScale = 0f;
                GUI.DrawTexture(position5, pauseBackground);
                GUI.DrawTexture(position4, clearBox);
                GUI.DrawTexture(position6, dieLevelBox);
                // Builds text such as "You died 3 times!" from the death count.
                GUI.Label(new Rect(Screen.width/2 - 80, Screen.height/2 + 130, 400f, 250f),
                    RuntimeServices.op_Addition(RuntimeServices.op_Addition("You died ", player_movimiento.dieLevel), " times!"));
                if (GUI.Button(new Rect(Screen.width/2 - 165, Screen.height/2 - 15, 80f, 80f), retryBtn))
                {
                    audio.PlayOneShot(sonidoButton);
                    fade = true;
                    Time.timeScale = 1f;
                    HaloSelected = 2;
                    MusicManagerSingleton.GetInstance().Bgm();
                    Application.LoadLevel(Application.loadedLevel);
                    // This still runs after LoadLevel in the same call, so the death count starts
                    // from 0 for the reloaded stage.
                    player_movimiento.dieLevel = 0;
                }
                // Next is offered only at 68 or more total coins. Otherwise a hint takes its place
                // at the bottom of the screen.
                if (num2 > 67)
                {
                    if (GUI.Button(new Rect(Screen.width/2 - 40, Screen.height/2 - 15, 80f, 80f), nextBtn))
                    {
                        fade = true;
                        SoundManagerSingleton.GetInstance().ClickSound();
                        Time.timeScale = 1f;
                        Destroy(SoundManagerSingleton.GetInstance().gameObject);
                        Destroy(MusicManagerSingleton.GetInstance().gameObject);
                        Application.LoadLevel(NextStage);
                        player_movimiento.dieLevel = 0;
                    }
                }
                else
                {
                    GUI.Label(new Rect(Screen.width/2 - 255, Screen.height - 35, 550f, 50f),
                        "Ops, you need collect 68 coins for unlock next stage!");
                }
                if (GUI.Button(new Rect(Screen.width/2 + 80, Screen.height/2 - 15, 80f, 80f), homeBtn))
                {
                    SoundManagerSingleton.GetInstance().ClickSound();
                    fade = true;
                    Time.timeScale = 1f;
                    Destroy(MusicManagerSingleton.GetInstance().gameObject);
                    Destroy(SoundManagerSingleton.GetInstance().gameObject);
                    Application.LoadLevel("lsplash");
                    player_movimiento.dieLevel = 0;
                }
                // Same slot mapping as the clear panel's mouse buttons: 1 is retry, 2 is next, 3
                // is home.
                switch (HaloSelected)
                {
                    case 3:
                        GUI.DrawTexture(halo3, iconSelectedImg);
                        if (!bpress && Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 3)
                        {
                            StartCoroutine(ButtonPressed());
                            SoundManagerSingleton.GetInstance().ClickSound();
                            Application.LoadLevel("lsplash");
                            player_movimiento.dieLevel = 0;
                        }
                        break;
                    case 2:
                        GUI.DrawTexture(halo2, iconSelectedImg);
                        // The coin gate is repeated so the controller cannot reach the next stage
                        // below 68 coins either. The hint shows while slot 2 is selected.
                        if (num2 > 67)
                        {
                            if (!bpress && Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 2)
                            {
                                StartCoroutine(ButtonPressed());
                                fade = true;
                                SoundManagerSingleton.GetInstance().ClickSound();
                                Time.timeScale = 1f;
                                Application.LoadLevel(NextStage);
                                player_movimiento.dieLevel = 0;
                            }
                        }
                        else
                        {
                            GUI.Label(new Rect(Screen.width/2 - 255, Screen.height - 35, 550f, 50f),
                                "Ops, you need collect 68 coins for unlock next stage!");
                        }
                        break;
                    case 1:
                        GUI.DrawTexture(halo1, iconSelectedImg);
                        if (!bpress && Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 1)
                        {
                            StartCoroutine(ButtonPressed());
                            SoundManagerSingleton.GetInstance().ClickSound();
                            Time.timeScale = 1f;
                            MusicManagerSingleton.GetInstance().Bgm();
                            Application.LoadLevel(Application.loadedLevel);
                            player_movimiento.dieLevel = 0;
                        }
                        break;
                }
            }
        }
        // Drawn last so the black screen and the Loading text cover both panels while the scene
        // load is pending.
        if (fade == flag)
        {
            GUI.DrawTexture(fade_box, black);
            GUI.Label(new Rect(Screen.width/2 - 35, Screen.height - 35, 150f, 50f), "Loading...");
        }
    }

    public virtual void Main()
    {
    }
}
