using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Menu_Test : MonoBehaviour
{
	private int tip;
    public GUISkin MenuSkin;
    public Texture2D coinGUI;
    public Texture2D pauseBtn;
    public Texture2D ImageMonitor;
    public Texture2D pauseBox;
    public Texture2D retryBtn;
    public Texture2D playBtn;
    public Texture2D homeBtn;
    public Texture2D pauseBackground;
    public Texture2D clearBox;
    public Texture2D nextBtn;
    public Texture2D dieLevelBox;
    public String LevelName;
    public GUIStyle style;
    [NonSerialized]
    public static bool isPaused;
    [NonSerialized]
    public static bool isClear;
    public String NextStage;
    public AudioClip sonidoButton;
    public Texture2D iconSelectedImg;
    private int HaloSelected;
    private Rect halo1;
    private Rect halo2;
    private Rect halo3;
    private bool bpress;
    public bool fade;
    public bool fadeTip;
    public Texture2D black;
    public Texture2D TipBackground;
    private bool DetectFundido;
    private bool needCoins;
    public Texture2D twitterBtn;
    public Texture2D facebookBtn;
    private string Address;
    private string text;
    private string name1;
    private string pictureLink;
    private string AppId;
    private string link1;
    private string caption;
    private string redirectUri;
    public int level;

    public Menu_Test()
    {
        // HaloSelected picks the highlighted button: 1 is retry, 2 is play or next, 3 is home. It
        // starts on the middle button. The three halo rectangles are placed from the screen size
        // once, here at construction, so they do not follow later resolution changes. Each is a
        // 90×90 square whose top edge sits 20 px above the screen centre.
        HaloSelected = 2;
        halo1 = new Rect((Screen.width / 2 - 170), (Screen.height / 2 - 20), 90, 90);
        halo2 = new Rect((Screen.width / 2 - 45), (Screen.height / 2 - 20), 90, 90);
        halo3 = new Rect((Screen.width / 2 + 75), (Screen.height / 2 - 20), 90, 90);
    }
	
    public virtual IEnumerator ButtonPressed()
    {
        // Debounce flag for joystick confirms. StartCoroutine runs this method synchronously up to
        // the first yield, so bpress is already true when the caller's next line runs. Every OnGUI
        // pass still inside the same key-up frame therefore skips the action.
        bpress = true;
        yield return new WaitForSeconds(0.1f);
        bpress = false;
    }

    public virtual void NextLevel()
    {
        // PlayerPrefs.GetInt returns 0 for a level that never stored coins, so unplayed levels add
        // nothing to these sums.
        int num = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24");
        int num2 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7");
        int num3 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15");
        int num4 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23");
        // Coin gates for three levels. Leaving level 7 needs at least 68 coins across levels 1–7,
        // level 15 needs 136 across 1–15, and level 23 needs 215 across 1–23. For example, 60
        // coins at level 7 sets needCoins, so OnGUI shows the warning, and the method returns
        // without loading.
        if ((this.level == 7 && num2 < 68) || (this.level == 15 && num3 < 136) || (this.level == 23 && num4 < 215))
        {
            SoundManagerSingleton.GetInstance().TipsSound();
            needCoins = true;
            return;
        }
        StartCoroutine_Auto(ButtonPressed());
        fade = true;
        SoundManagerSingleton.GetInstance().ClickSound();
        // Time.timeScale is global and outlives a scene load. Pause and clear froze it at 0, so it
        // must be put back to 1 before moving on, or the next stage would start frozen.
        Time.timeScale = 1f;
        UnityEngine.Object.Destroy(SoundManagerSingleton.GetInstance().gameObject);
        UnityEngine.Object.Destroy(MusicManagerSingleton.GetInstance().gameObject);
        // Resets the death counter so the next stage starts its own count.
        player_movimiento.dieLevel = 0;
        Application.LoadLevel(NextStage);
    }

    public virtual void HaloSelectedFunc()
    {
        // Keeps HaloSelected in 1..3. Button 11 only decrements from 2 or 3, and button 9 only
        // increments from 1 or 2. Each accepted move plays the menu-move sound.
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

    public virtual IEnumerator Start()
    {
        // Start runs on every scene load, including reloads for retry. isPaused and isClear are
        // static, so they would otherwise carry the previous scene's values into this one.
        needCoins = false;
        DetectFundido = false;
        fade = false;
        fadeTip = false;
        int HaloSelected = 2;
        style.normal.textColor = Color.green;
        isPaused = false;
        isClear = false;
        Time.timeScale = 1f;
        // At 10, 20, 30, 40 or 50 deaths a laugh plays. At 50 this happens together with tip 3
        // below.
        if (player_movimiento.dieLevel == 10 || player_movimiento.dieLevel == 20 || player_movimiento.dieLevel == 30 || player_movimiento.dieLevel == 40 || player_movimiento.dieLevel == 50)
            SoundManagerSingleton.GetInstance().LaughSound();
        // Death-count milestones choose a tip: 8 gives tip 1, 25 gives tip 2, 50 gives tip 3 and
        // 70 gives tip 4. The tip is shown while time is slowed to 0.01.
        int tips = player_movimiento.dieLevel;
        if (tips == 70)
        {
            tip = 4;
            fadeTip = true;
            SoundManagerSingleton.GetInstance().TipsSound();
            Time.timeScale = 0.01f;
            // WaitForSeconds counts scaled time. 4 × 0.01 = 0.04 game seconds at scale 0.01
            // therefore lasts about 4 real seconds, and tips 1–3 last about 3. If Update closes
            // the tip early and restores scale 1, the rest of the wait passes almost at once.
            yield return new WaitForSeconds(4*Time.timeScale);
            fadeTip = false;
            Time.timeScale = 1f;
        }
        else if (tips == 50)
        {
            tip = 3;
            fadeTip = true;
            SoundManagerSingleton.GetInstance().TipsSound();
            Time.timeScale = 0.01f;
            yield return new WaitForSeconds(3*Time.timeScale);
            fadeTip = false;
            Time.timeScale = 1f;
        }
        else if (tips == 25)
        {
            tip = 2;
            fadeTip = true;
            SoundManagerSingleton.GetInstance().TipsSound();
            Time.timeScale = 0.01f;
            yield return new WaitForSeconds(3*Time.timeScale);
            fadeTip = false;
            Time.timeScale = 1f;
        }
        else if (tips == 8)
        {
            tip = 1;
            fadeTip = true;
            SoundManagerSingleton.GetInstance().TipsSound();
            Time.timeScale = 0.01f;
            yield return new WaitForSeconds(3*Time.timeScale);
            fadeTip = false;
            Time.timeScale = 1f;
        }
    }

    public virtual void Update()
    {
        bool flag = true;
        if (!isPaused)
        {
            // While a tip is showing and the game is not paused, a joystick confirm or a new touch
            // closes it and restores normal speed.
            if (fadeTip == flag)
            {
                if (Input.GetKeyDown(KeyCode.JoystickButton0))
                {
                    fadeTip = false;
                    Time.timeScale = 1;
                }
                if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    fadeTip = false;
                    Time.timeScale = 1;
                }
            }
            // GetButton is held-state, so pausing repeats every frame the button is down. Once
            // isPaused is set, this branch is no longer entered. As with the pause button, the
            // clear screen cannot be paused.
            if (!isClear && Input.GetButton("Start"))
            {
                // Mirrors the on-screen pause button in OnGUI: it plays the click, freezes time
                // and enters the pause menu.
                audio.PlayOneShot(sonidoButton);
                Time.timeScale = 0;
                isPaused = true;
            }
        }
        if (isPaused)
        {
            HaloSelectedFunc();
            // A key-down on retry or home only raises the loading overlay. The actual scene load
            // happens in OnGUI on key release of the same button.
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 1)
            {
                fade = true;
            }
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 3)
            {
                fade = true;
            }
            // Resumes while the button is held, and puts the highlight back on the middle button
            // so the next pause starts there.
            if (Input.GetKey(KeyCode.Joystick1Button1))
            {
                Time.timeScale = 1f;
                isPaused = false;
                HaloSelected = 2;
            }
        }
        // isClear is set by OnGUI when the stage is cleared. Joystick handling for the clear
        // screen therefore begins on the frame after the clear box first appears.
        if (isClear)
        {
            HaloSelectedFunc();
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 1)
            {
                fade = true;
            }
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 2)
            {
                fade = true;
            }
            if (Input.GetKeyDown(KeyCode.JoystickButton0) && HaloSelected == 3)
            {
                fade = true;
            }
            // On the clear screen, closing a tip puts time back to 0 rather than 1, so the clear
            // screen stays frozen.
            if (fadeTip == flag)
            {
                if (Input.GetKeyDown(KeyCode.JoystickButton0))
                {
                    fadeTip = false;
                    Time.timeScale = 0;
                }
                if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    fadeTip = false;
                    Time.timeScale = 0;
                }
            }
            // Acts on key release, after the key-down above has raised the loading overlay. Halo 3
            // goes to the lsplash scene, halo 2 tries the next stage and halo 1 replays this one.
            switch (HaloSelected)
            {
                case 3:
                    {
                        if (!bpress && (Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 3))
                        {
                            StartCoroutine_Auto(ButtonPressed());
                            SoundManagerSingleton.GetInstance().ClickSound();
                            player_movimiento.dieLevel = 0;
                            Application.LoadLevel("lsplash");
                        }
                        break;
                    }
                case 2:
                    {
                        if (!bpress && (Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 2))
                        {
                            StartCoroutine_Auto(ButtonPressed());
                            player_movimiento.dieLevel = 0;
                            // NextLevel may refuse because of the coin gate. In that case no scene
                            // loads and the coin warning is shown instead.
                            NextLevel();
                        }
                        break;
                    }
                case 1:
                    {
                        if ((!bpress && (Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 1)))
                        {
                            StartCoroutine_Auto(ButtonPressed());
                            SoundManagerSingleton.GetInstance().ClickSound();
                            Time.timeScale = 1f;
                            // Stops the clear-stage sound before reloading, then reloads the
                            // current scene by index.
                            SoundManagerSingleton.GetInstance().ClearStageSoundStop();
                            player_movimiento.dieLevel = 0;
                            Application.LoadLevel(Application.loadedLevel);
                        }
                        break;
                    }
            }
        }
    }
	
    public virtual void OnGUI()
    {
        var flag = true;
        var height = Convert.ToSingle(Screen.height);
        // The skin is assigned at the top of every OnGUI pass, so every control below is drawn
        // with MenuSkin.
        GUI.skin = MenuSkin;
        // The level name's inset grows with screen height. Below 500 it sits 50 px in and 50 px
        // up. Between 500 and 599 it is 60, between 599 and 700 it is 70, between 700 and 810 it
        // is 80, and between 810 and 1200 it is 100. At the exact boundaries 500, 599, 700 and
        // 810, and from 1200 up, no branch matches. For example, a height of 768 places the label
        // at (80, 688).
        if (!(height >= 500))
        {
            GUI.Label(new Rect(50, (Screen.height - 50), 300, Screen.height), LevelName, style);
        }
        if (!(height >= 599) && !(height <= 500))
        {
            GUI.Label(new Rect(60, (Screen.height - 60), 300, Screen.height), LevelName, style);
        }
        if (!(height >= 700) && !(height <= 599))
        {
            GUI.Label(new Rect(70, (Screen.height - 70), 300, Screen.height), LevelName, style);
        }
        if (!(height >= 810) && !(height <= 700))
        {
            GUI.Label(new Rect(80, (Screen.height - 80), 300, Screen.height), LevelName, style);
        }
        if (!(height >= 1200) && !(height <= 810))
        {
            GUI.Label(new Rect(100, (Screen.height - 100), 340, Screen.height), LevelName, style);
        }
        Rect rect = new Rect(0, 0, Screen.width, Screen.height);
        // Drawn after the level name, so this full-screen texture is layered over it.
        GUI.DrawTexture(rect, ImageMonitor);
        Rect rect1 = new Rect(5, 5, 95, 60);
        GUI.DrawTexture(rect1, coinGUI);
        // Pads the coin count to two digits, so 7 is shown as "07" and 12 as "12".
        if (player_movimiento.coinslevel < 10)
        {
            GUI.Label(new Rect(62, 17, 400, 50), "0" + player_movimiento.coinslevel);
        }
        else if (player_movimiento.coinslevel > 9)
        {
            GUI.Label(new Rect(62, 17, 400, 50), "" + player_movimiento.coinslevel);
        }
        Rect rect2 = new Rect((Screen.width - 70), 0, 70, 70);
        // rect3 is the 400×250 box centred on screen. rect5 is a 50 px strip directly below it,
        // used for the death count. rect4 covers the whole screen as a backdrop.
        Rect rect3 = new Rect((Screen.width / 2 - 200), (Screen.height / 2 - 125), 400, 250);
        Rect rect4 = new Rect(0, 0, Screen.width, Screen.height);
        Rect rect5 = new Rect((Screen.width / 2 - 200), (Screen.height / 2 + 125), 400, 50);
        // Short-circuit order matters here. GUI.Button is only called, and so only drawn, when the
        // game is neither paused nor on the clear screen.
        if (!isPaused && (!isClear && GUI.Button(rect2, pauseBtn)))
        {
            audio.PlayOneShot(sonidoButton);
            Time.timeScale = 0;
            isPaused = true;
        }
        if (isPaused)
        {
            GUI.DrawTexture(rect4, pauseBackground);
            GUI.DrawTexture(rect3, pauseBox);
            // Retry reloads the current scene. Start then resets the pause and clear flags.
            if (GUI.Button(new Rect((Screen.width / 2 - 165), (Screen.height / 2 - 15), 80, 80), retryBtn))
            {
                audio.PlayOneShot(sonidoButton);
                fade = true;
                Time.timeScale = 1f;
                isPaused = false;
                Application.LoadLevel(Application.loadedLevel);
            }
            // Resume restores time. HaloSelected goes back to 2 so the joystick highlight matches
            // a fresh pause.
            if (GUI.Button(new Rect((Screen.width / 2 - 45), (Screen.height / 2 - 15), 90, 80), playBtn))
            {
                audio.PlayOneShot(sonidoButton);
                Debug.Log("Play");
                Time.timeScale = 1f;
                isPaused = false;
                HaloSelected = 2;
            }
            if (GUI.Button(new Rect((Screen.width / 2 + 80), (Screen.height / 2 - 23), 80, 90), homeBtn))
            {
                SoundManagerSingleton.GetInstance().ClickSound();
                Time.timeScale = 1;
                fade = true;
                isPaused = false;
                UnityEngine.Object.Destroy(SoundManagerSingleton.GetInstance().gameObject);
                UnityEngine.Object.Destroy(MusicManagerSingleton.GetInstance().gameObject);
                Application.LoadLevel("lsplash");
            }
            // Draws the joystick highlight over the matching pause button and runs that button's
            // action on key release. bpress stops a second OnGUI pass in the same frame from
            // repeating it.
            switch (HaloSelected)
            {
                case 3:
                    {
                        GUI.DrawTexture(halo3, iconSelectedImg);
                        if (!bpress && (Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 3))
                        {
                            StartCoroutine_Auto(ButtonPressed());
                            SoundManagerSingleton.GetInstance().ClickSound();
                            Time.timeScale = 1f;
                            isPaused = false;
                            UnityEngine.Object.Destroy(MusicManagerSingleton.GetInstance().gameObject);
                            Application.LoadLevel("lsplash");
                        }
                        break;
                    }
                case 2:
                    {
                        GUI.DrawTexture(halo2, iconSelectedImg);
                        if (!bpress && (Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 2))
                        {
                            StartCoroutine_Auto(ButtonPressed());
                            Debug.Log("Play");
                            Time.timeScale = 1f;
                            isPaused = false;
                            HaloSelected = 2;
                        }
                        break;
                    }
                case 1:
                    {
                        GUI.DrawTexture(halo1, iconSelectedImg);
                        if ((!bpress && (Input.GetKeyUp(KeyCode.JoystickButton0) && HaloSelected == 1)))
                        {
                            StartCoroutine_Auto(ButtonPressed());
                            Time.timeScale = 1f;
                            isPaused = false;
                            Application.LoadLevel(Application.loadedLevel);
                        }
                        break;
                    }
            }
        }
        // clear_Stage is checked on every OnGUI pass. Once it is true, isClear latches and time is
        // forced to 0 on each pass.
        if (player_movimiento.clear_Stage == flag)
        {
            isClear = true;
            if (isClear)
            {
                Time.timeScale = 0;
                GUI.DrawTexture(rect4, pauseBackground);
                GUI.DrawTexture(rect3, clearBox);
                GUI.DrawTexture(rect5, dieLevelBox);
                // Concatenates the death count into the strip below the clear box; 3 deaths gives
                // "You died 3 times!".
                GUI.Label(new Rect((Screen.width / 2 - 80), (Screen.height / 2 + 130), 400, 250), RuntimeServices.op_Addition(RuntimeServices.op_Addition("You died ", player_movimiento.dieLevel), " times!"));
                // Retry from the clear screen also stops the clear sound and zeroes the death
                // count before reloading.
                if (GUI.Button(new Rect((Screen.width / 2 - 165), (Screen.height / 2 - 15), 80, 80), retryBtn))
                {
                    audio.PlayOneShot(sonidoButton);
                    fade = true;
                    Time.timeScale = 1f;
                    HaloSelected = 2;
                    SoundManagerSingleton.GetInstance().ClearStageSoundStop();
                    player_movimiento.dieLevel = 0;
                    Application.LoadLevel(Application.loadedLevel);
                }
                // Next goes through NextLevel, which applies the coin gate and, if that fails,
                // leaves this screen up with the coin warning.
                if (GUI.Button(new Rect((Screen.width / 2 - 40), (Screen.height / 2 - 15), 80, 80), nextBtn))
                {
                    NextLevel();
                }
                if (GUI.Button(new Rect((Screen.width / 2 + 80), (Screen.height / 2 - 15), 80, 80), homeBtn))
                {
                    SoundManagerSingleton.GetInstance().ClickSound();
                    fade = true;
                    Time.timeScale = 1f;
                    UnityEngine.Object.Destroy(MusicManagerSingleton.GetInstance().gameObject);
                    UnityEngine.Object.Destroy(SoundManagerSingleton.GetInstance().gameObject);
                    player_movimiento.dieLevel = 0;
                    Application.LoadLevel("lsplash");
                }
                // Only draws the highlight here. On the clear screen, the joystick action for the
                // highlighted button is carried out in Update.
                switch (HaloSelected)
                {
                    case 3:
                        {
                            GUI.DrawTexture(halo3, iconSelectedImg);
                            break;
                        }
                    case 2:
                        {
                            GUI.DrawTexture(halo2, iconSelectedImg);
                            break;
                        }
                    case 1:
                        {
                            GUI.DrawTexture(halo1, iconSelectedImg);
                            break;
                        }
                }
                // Share controls scale with the screen: the height is a 6.8th of the screen height
                // and the width a twelfth of the width. Screen.width / 12 is integer division. At
                // 1280×720 the width is 106 and the height about 105.9. The tweet button then sits
                // at (1174, 614.1), the other share button at y ≈ 529.4, and the "Share?" label at
                // about (1184.6, 497.6).
                var height1 = Screen.height / 6.8f;
                var width = Screen.width / 12;
                GUI.Label(new Rect((Screen.width - width * 0.9f), (Screen.height - height1 * 2.1f), width, height1), "Share?");
                if (GUI.Button(new Rect((Screen.width - width), (Screen.height - height1), width, height1), twitterBtn))
                {
                    Address = "http://twitter.com/intent/tweet";
                    // The tweet text is picked in order. Thirteen coins with no deaths comes
                    // first, then thirteen coins with more than one death, then exactly one death,
                    // then everything else. Thirteen coins with exactly one death therefore gets
                    // the third message.
                    if (player_movimiento.coinslevel == 13 && player_movimiento.dieLevel == 0)
                        text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Hurray! I did not die on level ", level), " of #RunRunAndDie and get "), player_movimiento.coinslevel), "/13 coins :) Try it out! @sampledevs");
                    else if (player_movimiento.coinslevel == 13 && player_movimiento.dieLevel > 1)
                        text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("I've died ", player_movimiento.dieLevel), " times on level "), level), " of  #RunRunAndDie but hey, I've all the coins :) Try it out! @sampledevs");
                    else if (player_movimiento.dieLevel == 1)
                        text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Hey, I've died only ", player_movimiento.dieLevel), " time on level "), level), " of  #RunRunAndDie and get "), player_movimiento.coinslevel), "/13 coins :) Try it out! @sampledevs");
                    else
                        text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Ops, I've died ", player_movimiento.dieLevel), " times on level "), level), " of  #RunRunAndDie and get "), player_movimiento.coinslevel), "/13 coins :) Try it out! @sampledevs");
                    // The text is URL-escaped before being appended as the query, so spaces,
                    // slashes and '#' survive in the opened address.
                    Application.OpenURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Address, "?text="), WWW.EscapeURL(text)));
                }
                if (GUI.Button(new Rect((Screen.width - width), (Screen.height - height1 * 1.8f), width, height1), facebookBtn))
                {
                    Address = "http://www.facebook.com/dialog/feed";
                    name1 = "Run Run And Die";
                    pictureLink = "http://media.example/RunRunAndDie/512android.jpg";
                    // Unlike the tweet, this text does not depend on the coin or death values and
                    // omits the level number.
                    text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Hey, I've died ", player_movimiento.dieLevel), " times on #RunRunAndDie and get "), player_movimiento.coinslevel), "/13 coins :) Try it out!");
                    AppId = "YOUR_FACEBOOK_APP_ID";
                    link1 = "http://facebook.com";
                    caption = "New record";
                    redirectUri = "http://facebook.com";
                    Application.OpenURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Address, "?app_id="), AppId), "&link="), WWW.EscapeURL(link1)), "&name="), WWW.EscapeURL(name1)), "&caption="), WWW.EscapeURL(caption)), "&description="), WWW.EscapeURL(text)), "&picture="), WWW.EscapeURL(pictureLink)), "&redirect_uri="), WWW.EscapeURL(redirectUri)));
                }
            }
        }
        // Drawn after the menus so the black loading screen covers them. fade is never cleared
        // here; it only resets when the next scene's Start runs.
        if (fade == flag)
        {
            Rect rect6 = new Rect(0, 0, Screen.width, Screen.height);
            GUI.DrawTexture(rect6, black);
            GUI.Label(new Rect((Screen.width / 2 - 35), (Screen.height - 35), 150, 50), "Loading...");
        }
        // The tip overlay is drawn after the loading overlay, so a tip stays visible on top of it.
        // tip picks one of four messages.
        if (fadeTip == flag)
        {
            Rect rect7 = new Rect(0, 0, Screen.width, Screen.height);
            GUI.DrawTexture(rect7, TipBackground);
            if (tip == 1)
            {
                GUI.Label(new Rect((Screen.width / 2 - 250), (Screen.height / 2), 600, 30), "Remember, the most important is decide WHEN jump.");
            }
            if (tip == 2)
            {
                GUI.Label(new Rect((Screen.width / 2 - 250), (Screen.height / 2), 600, 30), "Frustrated? Rest a bit, take a walk with friends.");
            }
            if (tip == 3)
            {
                GUI.Label(new Rect((Screen.width / 2 - 250), (Screen.height / 2), 600, 30), "Wow your persistence is admirable. Courage! ");
            }
            if (tip == 4)
            {
                GUI.Label(new Rect((Screen.width / 2 - 250), (Screen.height / 2), 600, 30), "Still frustrated? Send me a tweet at @sampledevs ");
                GUI.Label(new Rect((Screen.width / 2 - 250), (Screen.height / 2 + 20), 600, 30), "I'll happy to receive your hate... :P");
            }
        }
        // The coin warning is drawn last, on top of the clear screen. needCoins is only reset in
        // Start, so the warning stays until a scene loads.
        if (needCoins == flag)
        {
            GUI.Label(new Rect((Screen.width / 2 - 190), (Screen.height - 100), 600, 30), "Ops, you don't have enough energy balls! ");
            GUI.Label(new Rect((Screen.width / 2 - 190), (Screen.height - 80), 600, 30), "Play to the previous levels to collect them");
        }
    }

    public void Main()
    {
    }
}
