/*
 * Draws the in-level HUD (level name, monitor overlay, coin counter) and the pause and stage-clear
 * panels, with Update giving keys 1 to 3 the same actions as the panel buttons drawn in OnGUI. The
 * two methods share isPaused, isClear and nextShown: OnGUI alone sets isClear, when
 * player_movimiento.clear_Stage is true, and decides nextShown, which Update then reads. Pausing
 * sets Time.timeScale to 0, and every resume, retry or scene change sets it back to 1 first,
 * because the time scale carries over into the loaded scene. Going home or to the next stage
 * destroys the sound and music manager objects before loading; retry keeps them.
 */
using UnityEngine;

[System.Serializable]
public class Menu_Test_l8 : MonoBehaviour
{

    public GUISkin MenuSkin;
    public Texture2D coinGUI;
	public Texture2D pauseBtn;
    public Texture2D ImageMonitor;
	public Texture2D pauseBox;
	public Texture2D retryBtn;
	public Texture2D playBtn;
    public Texture2D homeBtn;
    public Texture2D pauseBackground;
    public Texture2D dieLevelBox;
    public Texture2D clearBox;

    /// <summary>
    /// Drawn at the bottom-left by OnGUI, with an offset that grows with screen height.
    /// </summary>
    public string LevelName;

    public GUIStyle style;
    public Texture2D nextBtn;
    public bool isPaused;
    public bool isClear;

    /// <summary>
    /// Scene loaded by the next button or by key 1 on the clear panel.
    /// </summary>
    public string NextStage;

    /// <summary>
    /// The next button appears only when this equals "l8", so the default value never shows it.
    /// </summary>
    public string CurrentLevel = "current_level"; 

    // Set by OnGUI on the clear panel: the next stage is open to key 1 as to the next button.
    bool nextShown;

    void Start()
    {
        // The green colour applies only to the level name label; the other labels use MenuSkin.
        style.normal.textColor = Color.green;
        isPaused = false;
        isClear = false;

        // Resets a time scale that may still be 0 from the scene this one was loaded from.
        Time.timeScale = 1F;
    }
  
    

    void Update()
    {
        // GetButton is true on every frame the button is held. The isPaused guard makes a held
        // button pause only once; the isClear guard keeps the clear panel from being paused.
        if (!isPaused && !isClear && Input.GetButton("Start"))
        {
            Time.timeScale = 0;
            isPaused = true;
        }
        if (isPaused)
        {
            if (Input.GetKey(KeyCode.Alpha1))
            {
                Debug.Log("Play");
                Time.timeScale = 1F;
                isPaused = false;
            }
            if (Input.GetKey(KeyCode.Alpha2))
            {
                Time.timeScale = 1F;
                isPaused = false;
                // Key 2 matches the home button: the managers are destroyed before the scene
                // loads.
                Destroy(SoundManagerSingleton.GetInstance().gameObject);
                Destroy(MusicManagerSingleton.GetInstance().gameObject);
                Application.LoadLevel("lsplash");
            }
            if (Input.GetKey(KeyCode.Alpha3))
            {
                Time.timeScale = 1F;
                isPaused = false;
                // Key 3 matches the retry button and reloads the scene that is open now.
                Application.LoadLevel(Application.loadedLevel);
            }
        }
        // Uses the same keys as the pause panel, but 1 means next stage here instead of resume,
        // and only when OnGUI shows the next button.
        if (isClear)
        {
            if (nextShown && Input.GetKey(KeyCode.Alpha1))
            {
                Time.timeScale = 1F;
                Destroy(MusicManagerSingleton.GetInstance().gameObject);
                Destroy(SoundManagerSingleton.GetInstance().gameObject);
                Application.LoadLevel(NextStage);
            }

            if (Input.GetKey(KeyCode.Alpha2))
            {
                Time.timeScale = 1F;
                isPaused = false;
                Destroy(MusicManagerSingleton.GetInstance().gameObject);
                Destroy(SoundManagerSingleton.GetInstance().gameObject);
                Application.LoadLevel("lsplash");
            }
            if (Input.GetKey(KeyCode.Alpha3))
            {
                Time.timeScale = 1F;
                isPaused = false;
                Application.LoadLevel(Application.loadedLevel);
            }
        }
        
    }

    void OnGUI()
    {
	
		// Adds the saved coin counts of 24 per-level keys, read again on each OnGUI call.
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a level not yet played
		// adds nothing.
		int totalCoins = PlayerPrefs.GetInt("SetCoinsL1")+ PlayerPrefs.GetInt("SetCoinsL2")+ PlayerPrefs.GetInt("SetCoinsL3")+ PlayerPrefs.GetInt("SetCoinsL4")+ PlayerPrefs.GetInt("SetCoinsL5")+ PlayerPrefs.GetInt("SetCoinsL6")+ PlayerPrefs.GetInt("SetCoinsL7")+ PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24");
	
        bool b_clear_Stage = true;
        // The next stage needs more coins than this: a total of 67 hides the next button, 68 shows
        // it.
        int total_coins_stage_8 = 67;
        // The height band sets the level name offset. For example, a height of 640 is in the 599
        // to 700 band, so the label is drawn at x 70, y 570.
        float i_height = Screen.height;


        GUI.skin = MenuSkin;

        // small
        if (i_height < 500)
        GUI.Label(new Rect(50, Screen.height - 50 , 300, Screen.height), LevelName, style);

        // normal

        if (i_height < 599 && i_height > 500)
            GUI.Label(new Rect(60, Screen.height - 60, 300, Screen.height), LevelName, style);

        //extragrande

        if (i_height < 700 && i_height > 599)
            GUI.Label(new Rect(70, Screen.height - 70, 300, Screen.height), LevelName, style);

        //xhigh

        if (i_height < 810 && i_height > 700)
            GUI.Label(new Rect(80, Screen.height - 80, 300, Screen.height), LevelName, style);

        //xxhigh

        if (i_height < 1200 && i_height > 810)
        GUI.Label(new Rect(90, Screen.height - 90, 340, Screen.height), LevelName, style);

        // Stretched over the whole screen on every GUI pass.
        Rect imagerect = new Rect(0, 0, Screen.width, Screen.height);
        GUI.DrawTexture(imagerect, ImageMonitor);

        Rect coinrect = new Rect(5, 5, 95, 60);
        GUI.DrawTexture(coinrect, coinGUI);
		// Counts below 10 get a leading zero, so 7 shows as "07" and 12 shows as "12".
		if (player_movimiento.coinslevel < 10)
			GUI.Label(new Rect(62, 17, 400, 50), "0" + player_movimiento.coinslevel);
		else if ( player_movimiento.coinslevel > 9)
			GUI.Label(new Rect(62, 17, 400, 50), "" + player_movimiento.coinslevel);


        // These rects are rebuilt on each call, so they follow the screen size. The panel is 400
        // by 250 and centred, and the death box is a 50 high strip just below it.
        Rect PauseRect = new Rect(Screen.width-70,0,70,70);
        Rect pausebox = new Rect(Screen.width/2-200,Screen.height/2-125,400,250);
        Rect gray_screen = new Rect(0,0, Screen.width, Screen.height);
        Rect deathbox = new Rect(Screen.width/2-200, Screen.height/2+125, 400,50);

        // Because of short-circuiting, GUI.Button is not called while a panel is open, so the
        // pause button is not drawn then.
        if (!isPaused && !isClear && GUI.Button(PauseRect, pauseBtn))
        {
            Time.timeScale = 0;
            isPaused = true;
        }

        if(isPaused)
        {
            GUI.DrawTexture(gray_screen, pauseBackground);
            GUI.DrawTexture(pausebox, pauseBox);

            if (GUI.Button(new Rect(Screen.width/2 - 165,Screen.height/2 - 15,80,80), retryBtn))
            {
                Time.timeScale = 1F;
                isPaused = false;
                Application.LoadLevel(Application.loadedLevel);
            }
            if (GUI.Button(new Rect(Screen.width/2 - 45,Screen.height/2 - 15,90,80), playBtn))
            {
                Debug.Log("Play");
                Time.timeScale = 1F;
                isPaused = false;
            }
            
           if (GUI .Button(new Rect(Screen.width/2 + 80,Screen.height/2 - 23,80,90), homeBtn))
            {
                Time.timeScale = 1F;
                isPaused = false;
                Destroy(SoundManagerSingleton.GetInstance().gameObject);
                Destroy(MusicManagerSingleton.GetInstance().gameObject);
                Application.LoadLevel("lsplash");
            }

        }

        // isClear is set only here and is never cleared in this class. The clear panel therefore
        // stays until a scene load, and the time scale is forced to 0 on every pass.
        if (player_movimiento.clear_Stage == b_clear_Stage)
        {
            isClear = true;
            if (isClear)
            {
                Time.timeScale = 0;
                GUI.DrawTexture(gray_screen, pauseBackground);
                GUI.DrawTexture(pausebox, clearBox);
                GUI.DrawTexture(deathbox, dieLevelBox);
                // Shows how many times the player died in this level, as counted by
                // player_movimiento.
                GUI.Label(new Rect(Screen.width / 2 - 80, Screen.height / 2 + 130, 400, 250), "You died " + player_movimiento.dieLevel + " times!");

                if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 20, 80, 80), retryBtn))
                {
                    Time.timeScale = 1F;
                    Application.LoadLevel(Application.loadedLevel);
                    player_movimiento.dieLevel = 0;
                }
                // Recomputed on every pass. Update reads the value from the latest pass to decide
                // whether key 1 loads NextStage.
                nextShown = (CurrentLevel == "l8") && (totalCoins > total_coins_stage_8);
                if (nextShown && GUI.Button(new Rect(Screen.width / 2 - 45, Screen.height / 2 - 20, 90, 80), nextBtn))
                {
                    Time.timeScale = 1F;
                    Destroy(SoundManagerSingleton.GetInstance().gameObject);
                    Destroy(MusicManagerSingleton.GetInstance().gameObject);
                    Application.LoadLevel(NextStage);    
                    player_movimiento.dieLevel = 0;
                }

                // Goes to the "lsplash" scene like the pause panel's home button, and also resets
                // the death count.
                if (GUI.Button(new Rect(Screen.width / 2 + 70, Screen.height / 2 - 23, 90, 90), homeBtn))
                {
                    Time.timeScale = 1F;
                    Destroy(SoundManagerSingleton.GetInstance().gameObject);
                    Destroy(MusicManagerSingleton.GetInstance().gameObject);
                    Application.LoadLevel("lsplash");
                    player_movimiento.dieLevel = 0;
                }
            }
        }
    }
}
