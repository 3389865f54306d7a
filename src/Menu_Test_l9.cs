/*
 * Runs the in-level HUD and menus for one level: a coin counter, a level-name label, a pause menu,
 * a stage-clear menu with share buttons, a loading overlay and a timed tip screen. Start resets
 * the static pause and clear flags. When the death count read from player_movimiento_l9 equals one
 * of five exact values, Start nearly freezes time for about three real seconds while OnGUI shows a
 * tip. Update handles the gamepad: the Start button pauses, HaloSelectedFunc moves a 1–3
 * highlight, and button 0 triggers retry, resume or next, or a return to the splash scene. OnGUI
 * draws everything with immediate-mode GUI and handles mouse clicks and the pause menu's gamepad
 * confirm, and shares HaloSelected, bpress, fade and Time.timeScale with Update.
 */
using UnityEngine;
using System.Collections;

// **************************************************************************************************
// LEVEL 9
// **************************************************************************************************

[System.Serializable]
public class Menu_Test_l9 : MonoBehaviour
{
	/// <summary>
	/// Index of the tip text OnGUI draws while fadeTip is true; Start sets it to 1–5 from the death
	/// count, and the default 0 matches no label.
	/// </summary>
	int tip;
	/// <summary>
	/// Assigned to GUI.skin on every OnGUI pass, so buttons and labels drawn without an explicit
	/// style use it.
	/// </summary>
	public GUISkin MenuSkin;
	public Texture2D coinGUI;
	public Texture2D pauseBtn;
	/// <summary>
	/// Drawn over the whole screen on every OnGUI pass, before the coin counter and the menus, so
	/// those appear on top of it.
	/// </summary>
	public Texture2D ImageMonitor;
	public Texture2D pauseBox;
	public Texture2D retryBtn;
	public Texture2D playBtn;
	public Texture2D homeBtn;
	public Texture2D pauseBackground;
	public Texture2D clearBox;
	public Texture2D nextBtn;
	public Texture2D dieLevelBox;
	
	public string LevelName;
	public GUIStyle style;
	/// <summary>
	/// Static, so every instance shares it and it keeps its value across scene loads; this is why
	/// Start clears both isPaused and isClear on each load.
	/// </summary>
	static public bool isPaused;
	static public bool isClear;
	/// <summary>
	/// Scene name that NextLevel loads.
	/// </summary>
	public string NextStage;
public AudioClip sonidoButton;
/* halo selected */
public Texture2D iconSelectedImg;
/* int */ int HaloSelected = 2; /* 1 = Retry  2 = Play  3 = Menu */
/* rect */ Rect halo1 = new Rect((Screen.width / 2 - 170), (Screen.height / 2 - 20), 90, 90); /* Retry */
/* rect */ Rect halo2 = new Rect((Screen.width / 2 - 45), (Screen.height / 2 - 20), 90, 90); /* Play */
/* rect */ Rect halo3 = new Rect((Screen.width / 2 + 75), (Screen.height / 2 - 20), 90, 90); /* Menu */
/* bool */ bool bpress;
/* bool */ public bool fade;
/* bool */ public bool fadeTip;
/* fade texture */ public Texture2D black;
/* tip texture */ public Texture2D TipBackground;
/* detect foundte default false */ bool DetectFundido = false;
public Texture2D twitterBtn;
public Texture2D facebookBtn;
/// <summary>
/// The share fields are filled only inside the Twitter and Facebook button handlers in OnGUI, just
/// before each URL is built.
/// </summary>
string Address;
string text;
string name1;
string pictureLink;
string AppId;
string link1;
string caption;
string redirectUri; /* for twitter and facebook */
/// <summary>
/// Level number inserted into the tweet text.
/// </summary>
public int level;
/* ButtonPressedCOROUTINE */ public IEnumerator ButtonPressed(){
		bpress = true;
		yield return new WaitForSeconds (0.1f);
		bpress = false;
}
/// <summary>
/// Shared by the clear-screen Next button and the gamepad confirm on Play. It restores normal
/// speed, destroys the sound and music manager objects, zeroes the static death count so the next
/// level's count starts at zero, then loads NextStage.
/// </summary>
public void NextLevel(){
		StartCoroutine(ButtonPressed());
		fade = true;
		SoundManagerSingleton.GetInstance().ClickSound();
		Time.timeScale = 1;
		Destroy(SoundManagerSingleton.GetInstance().gameObject);
		Destroy(MusicManagerSingleton.GetInstance().gameObject);
		player_movimiento_l9.dieLevel = 0;
		Application.LoadLevel(NextStage);
}
/* func Haloselected */
public void HaloSelectedFunc(){
// Button 11 moves the highlight left toward Retry. The >= 2 check keeps HaloSelected at 1 or more:
// from 2 a press gives 1, and a further press at 1 does nothing and plays no sound.
if (Input.GetKeyDown (KeyCode.JoystickButton11))
{
			/* if the key up */
			if(HaloSelected >= 0 + 2)
			{
				HaloSelected--;
				SoundManagerSingleton.GetInstance().Menu_moveSound();
			}
		} 
    // Button 9 moves the highlight right. The < 3 check caps it at 3 (Menu), so a press at 3
    // changes nothing.
    if (Input.GetKeyDown (KeyCode.JoystickButton9))
    
   	{
			/* if the key down */
			if(HaloSelected < 1 + 2)
			{
			HaloSelected++;
				SoundManagerSingleton.GetInstance().Menu_moveSound();
			}
		}
}

/// <summary>
/// Declared as a coroutine so it can wait. Only the exact death counts 8, 15, 30, 50 and 65 show
/// tips 1 to 5; a count of 9 or 31 shows nothing. The branches differ only in the tip number.
/// </summary>
public IEnumerator Start () {
	DetectFundido = false;
	fade = false;
	fadeTip = false;		
	int HaloSelected = 2;
	
	// Colour for the level-name label that OnGUI draws with style.
	style.normal.textColor = Color.green;
isPaused = false;
isClear = false;
// Restores normal speed in case the previous scene was left with time stopped at 0.
Time.timeScale = 1;
// The static death count survives the reload that a retry from the pause menu performs, because
// that path does not zero it.
var a = player_movimiento_l9.dieLevel;
if(a == 65)
{
tip = 5;
fadeTip = true;
SoundManagerSingleton.GetInstance().TipsSound();
Time.timeScale = 0.01f;
yield return new WaitForSeconds(3 * Time.timeScale);
// Hides the tip and returns to normal speed for play.
fadeTip = false;
Time.timeScale = 1;
}
else if(a == 50)
{
tip = 4;
fadeTip = true;
SoundManagerSingleton.GetInstance().TipsSound();
Time.timeScale = 0.01f;
yield return new WaitForSeconds(3 * Time.timeScale);
fadeTip = false;
Time.timeScale = 1;
}
else if(a == 30)
{
tip = 3;
fadeTip = true;
SoundManagerSingleton.GetInstance().TipsSound();
Time.timeScale = 0.01f;
yield return new WaitForSeconds(3 * Time.timeScale);
fadeTip = false;
Time.timeScale = 1;
}
else if(a == 15)
{
tip = 2;
fadeTip = true;
SoundManagerSingleton.GetInstance().TipsSound();
Time.timeScale = 0.01f;
yield return new WaitForSeconds(3 * Time.timeScale);
fadeTip = false;
Time.timeScale = 1;
}
else if(a == 8)
{
tip = 1;
fadeTip = true;
SoundManagerSingleton.GetInstance().TipsSound();
Time.timeScale = 0.01f;
yield return new WaitForSeconds(3 * Time.timeScale);
fadeTip = false;
Time.timeScale = 1;
}
}

/// <summary>
/// Runs once per frame for gamepad input; mouse clicks are handled in OnGUI.
/// </summary>
public void Update () {	
/* COINS TOTAL */
int coinsTotal = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24");

/* COINS TOTAL CUTSCENE */
int coinsTotal1 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7");

int coinsTotal2 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15");

int coinsTotal3 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23");

/* CHECK IF IS PAUSED */
// As with the pause button, the clear screen cannot be paused.
if(!isPaused && !isClear && Input.GetButton("Start")) 
{
// GetButton is true on every frame the button is held, but setting isPaused below makes this block
// run once. A time scale of 0 stops scaled time and physics.
audio.PlayOneShot(sonidoButton);
	Time.timeScale = 0;
isPaused = true;
}
/* CHECK IF IS PAUSED END */
/* CHECK IF IS PAUSED AND RESET SELECTION*/
if(isPaused == true){
// While paused, a key-down on Retry (1) or Menu (3) only raises the loading overlay here; OnGUI's
// switch performs the action on key-up.
HaloSelectedFunc();
if (Input.GetKeyDown ("joystick button 0") && (HaloSelected == 1))
			
			fade = true;
			
			if (Input.GetKeyDown ("joystick button 0") && (HaloSelected == 3))
			
			fade = true;
			
			// Holding button 1 resumes play and puts the highlight back on Play, so the next pause
			// starts there.
			if (Input.GetKey (KeyCode.Joystick1Button1)) 
	{
		Time.timeScale = 1;
		isPaused = false;
		HaloSelected = 2;
	}
}
/* CHECK IF IS CLEAR AND RESET SELECTION*/
if(isClear == true)
{
// On the clear screen, a key-down on any choice shows the loading overlay, and the key-up handled
// in the switch below performs the action, guarded by bpress.
HaloSelectedFunc();
			if (Input.GetKeyDown ("joystick button 0") && (HaloSelected == 1))
			
			fade = true;
			
			if (Input.GetKeyDown ("joystick button 0") && (HaloSelected == 2))
			
			fade = true;
			
			if (Input.GetKeyDown ("joystick button 0") && (HaloSelected == 3))
			
			fade = true;
			
switch(HaloSelected){
				
case 3:
// Menu zeroes the death count before loading the splash scene.
if(!bpress && Input.GetKeyUp("joystick button 0") && HaloSelected == 3){
				StartCoroutine(ButtonPressed());
				SoundManagerSingleton.GetInstance().ClickSound();
			player_movimiento_l9.dieLevel = 0;
			Application.LoadLevel("lsplash");
			}
break;

case 2:
	// Next also starts its own ButtonPressed inside NextLevel.
	if(!bpress && Input.GetKeyUp("joystick button 0") && HaloSelected == 2){
				StartCoroutine(ButtonPressed());
			NextLevel();
			}
break;

case 1:
	// Retry stops the clear-stage sound, zeroes the death count and reloads this scene by index.
	if(!bpress && Input.GetKeyUp("joystick button 0") && HaloSelected == 1){
				StartCoroutine(ButtonPressed());
			SoundManagerSingleton.GetInstance().ClickSound();
			Time.timeScale = 1;
			SoundManagerSingleton.GetInstance().ClearStageSoundStop();
			player_movimiento_l9.dieLevel = 0;
			Application.LoadLevel(Application.loadedLevel);
			}
break;
}
}
}

/// <summary>
/// Unity can call this several times per frame, for the layout and repaint passes, so the drawing
/// and button checks repeat on each call. Later draws cover earlier ones, which keeps the fade and
/// tip overlays at the end on top.
/// </summary>
public void OnGUI () {
bool CheckComplete = true;
/* COINS TOTAL */
int coinsTotal = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24");

/* COINS TOTAL CUTSCENE */
int coinsTotal1 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7");

int coinsTotal2 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15");

int coinsTotal3 = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20") + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23");

// The label inset grows with screen height: a screen 650 tall falls in the 599–700 range and draws
// the label at x 70, y 580. The ranges are strict, so heights of exactly 500, 599, 700 or 810, or
// 1200 and above, draw no label.
float height = Screen.height;

   // Assign the skin we want to use for rendering the GUI:
   GUI.skin = MenuSkin;
//level name
if(height<500)
	GUI.Label(new Rect(50,Screen.height-50,300,Screen.height),LevelName,style);

if(height<599 && height>500)
	GUI.Label(new Rect(60,Screen.height-60,300,Screen.height),LevelName,style);

if(height<700 && height>599)
	GUI.Label(new Rect(70,Screen.height-70,300,Screen.height),LevelName,style);

if(height<810 && height>700)
	GUI.Label(new Rect(80,Screen.height-80,300,Screen.height),LevelName,style);

if(height<1200 && height>810)
	GUI.Label(new Rect(100,Screen.height-100,340,Screen.height),LevelName,style);


/* rect 0 */ Rect rect = new Rect(0,0,Screen.width,Screen.height);

/* draw monitor */
GUI.DrawTexture(rect,ImageMonitor);

/* rect 1 */ Rect rect1 = new Rect(5,5,95,60);
/* draw coin gui */
GUI.DrawTexture(rect1,coinGUI);

/* draw coins level */
if(player_movimiento_l9.coinslevel <10)
GUI.Label(new Rect (62,17,400,50),"0" + player_movimiento_l9.coinslevel);
else if(player_movimiento_l9.coinslevel >9)
GUI.Label(new Rect (62,17,400,50),"" + player_movimiento_l9.coinslevel);

/* rect 2 */ Rect rect2 = new Rect(Screen.width - 70,0,70,70);
/* rect 3 */ Rect rect3 = new Rect(Screen.width / 2 - 200,Screen.height /2 - 125,400,250);
/* rect 4 */ Rect rect4 = new Rect(0, 0, Screen.width, Screen.height);
/* rect 5 */ Rect rect5 = new Rect(Screen.width / 2 - 200,Screen.height /2 + 125,400,50);


// The on-screen pause button appears only while neither menu is up, and a click does what the
// Start button does in Update.
if(!isPaused && !isClear)
	if( GUI.Button(rect2, pauseBtn) ) 
		{
		audio.PlayOneShot(sonidoButton);
			Time.timeScale = 0;
			isPaused = true;

		}
// Pause menu. Its three buttons sit close to where halo1 to halo3 are drawn, so the mouse and the
// gamepad pick the same actions.
if(isPaused)
{
/* draw pause background */
	GUI.DrawTexture(rect4, pauseBackground);
	/* draw menu pause */
	GUI.DrawTexture(rect3,pauseBox);
	/* rect 6 */ Rect rect6 = new Rect(Screen.width / 2 - 165, Screen.height / 2 - 15, 80, 80);
	// Retry reloads the current scene by index and leaves the death count as it is.
	if( GUI.Button(rect6, retryBtn) ) 
	{
	audio.PlayOneShot(sonidoButton);
		
		fade = true;
		Time.timeScale = 1;
	isPaused = false;
	Application.LoadLevel(Application.loadedLevel);
		
	}
	/* rect 7 */ Rect rect7 = new Rect(Screen.width / 2 - 45 , Screen.height / 2 - 15, 90, 80);
	// Resume restores time and resets the highlight to Play.
	if( GUI.Button(rect7, playBtn) ) 
		{
		audio.PlayOneShot(sonidoButton);
		Debug.Log("Play");
		Time.timeScale = 1;
			isPaused = false;
	HaloSelected = 2;
		}
	/* rect 8 */ Rect rect8 = new Rect(Screen.width / 2 + 80, Screen.height / 2 - 23, 80, 90);
	// Home destroys both manager objects before loading the splash scene.
	if( GUI.Button(rect8, homeBtn) ) 
	{
		SoundManagerSingleton.GetInstance().ClickSound();
		Time.timeScale = 1;
		fade = true;
		isPaused = false;
		Destroy(SoundManagerSingleton.GetInstance().gameObject);
		Destroy(MusicManagerSingleton.GetInstance().gameObject);
		Application.LoadLevel("lsplash");
	}
	





// The pause menu's gamepad confirm runs here rather than in Update. The bpress flag set by the
// first matching call stops the other OnGUI passes in the same frame from acting again.
switch (HaloSelected){
case 3: 
GUI.DrawTexture(halo3,iconSelectedImg);
	if(!bpress && Input.GetKeyUp("joystick button 0") && HaloSelected == 3){
		StartCoroutine(ButtonPressed());
		SoundManagerSingleton.GetInstance().ClickSound();
		Time.timeScale = 1;
		isPaused = false;
		Destroy(MusicManagerSingleton.GetInstance().gameObject);
Application.LoadLevel("lsplash");	
	}
break;
case 2: 
GUI.DrawTexture(halo2,iconSelectedImg);
	if(!bpress && Input.GetKeyUp("joystick button 0") && HaloSelected == 2){
		StartCoroutine(ButtonPressed());
		Debug.Log("Play");
		Time.timeScale = 1;
		isPaused = false;
		HaloSelected = 2;
	}
break;
case 1: 
GUI.DrawTexture(halo1,iconSelectedImg);
	if(!bpress && Input.GetKeyUp("joystick button 0") && HaloSelected == 1){
		StartCoroutine(ButtonPressed());
		Time.timeScale = 1;
		isPaused = false;
		Application.LoadLevel(Application.loadedLevel);
	}
break;
}
}

// CheckComplete is always true, so this block runs whenever the player script reports the stage as
// cleared. isClear is then set and time is forced to 0 on every GUI pass.
if(player_movimiento_l9.clear_Stage == CheckComplete)
{
isClear = true;
if(isClear)
	{
	Time.timeScale = 0;
	/* draw pause background */
	GUI.DrawTexture(rect4, pauseBackground);
	/* draw menu pause */
	GUI.DrawTexture(rect3,clearBox);
	GUI.DrawTexture(rect5, dieLevelBox);
	
	// Shows the static death count, for example "You died 4 times!".
	GUI.Label(new Rect (Screen.width / 2 - 80, Screen.height /2 + 130,400,250),"You died " + player_movimiento_l9.dieLevel + " times!");
	/* rect 6 */ Rect rect9 = new Rect(Screen.width / 2 - 165, Screen.height / 2 - 15, 80, 80);
	// Retry from the clear screen stops the clear-stage sound and zeroes the death count before
	// reloading.
	if( GUI.Button(rect9, retryBtn) ) 
	{
	audio.PlayOneShot(sonidoButton);
		
		fade = true;
		Time.timeScale = 1;
		HaloSelected = 2;
		SoundManagerSingleton.GetInstance().ClearStageSoundStop();
		player_movimiento_l9.dieLevel = 0;
		Application.LoadLevel(Application.loadedLevel);
		
	}
	/* rect 7 */ Rect rect10 = new Rect(Screen.width / 2 - 40 , Screen.height / 2 - 15, 80, 80);
	if( GUI.Button(rect10, nextBtn) ) 
		{
		NextLevel();
		}
	/* rect 8 */ Rect rect13 = new Rect(Screen.width / 2 + 80, Screen.height / 2 - 15, 80, 80);
	if( GUI.Button(rect13, homeBtn) ) 
	{
		SoundManagerSingleton.GetInstance().ClickSound();
		fade = true;
		Time.timeScale = 1;
		Destroy(MusicManagerSingleton.GetInstance().gameObject);
		Destroy(SoundManagerSingleton.GetInstance().gameObject);
		player_movimiento_l9.dieLevel = 0;
		Application.LoadLevel("lsplash");
	}
	/* halo selected */	
	switch (HaloSelected){
// Only the highlight is drawn here; the clear screen's gamepad actions run in Update.
case 3: 
GUI.DrawTexture(halo3,iconSelectedImg);
break;
case 2: 
GUI.DrawTexture(halo2,iconSelectedImg);
break;
case 1: 
GUI.DrawTexture(halo1,iconSelectedImg);
break;
/* end */
}

/* start twitter and facebook */

float HeightButton = Screen.height / 6.8f;
// Share buttons are sized from the screen. At 1280×720, WidthButton is 1280 / 12 = 106 (integer
// division) and HeightButton is 720 / 6.8 ≈ 105.9. The Twitter button sits in the bottom-right
// corner and the Facebook button 1.8 button heights above the bottom.
int WidthButton = Screen.width / 12;

/* share text */
GUI.Label(new Rect (Screen.width- WidthButton *0.9f, Screen.height - HeightButton *2.1f, WidthButton, HeightButton),"Share?");

/* twitter */	
if( GUI.Button(new Rect (Screen.width- WidthButton, Screen.height - HeightButton, WidthButton, HeightButton), twitterBtn) ) 
{
	/* if coins level == 13 and die == 0 */ if(player_movimiento_l9.coinslevel == 13 && player_movimiento_l9.dieLevel == 0)
		/* text */text = "Hurray! I did not die on level " + level + " of #RunRunAndDie and get " + player_movimiento_l9.coinslevel + "/13 coins :) Try it out! @dalvavo";
		else if(player_movimiento_l9.coinslevel == 13 && player_movimiento_l9.dieLevel > 1)
		/* text */text = "I've died " + player_movimiento_l9.dieLevel + " times on level " + level + " of  #RunRunAndDie but hey, I've all the coins :) Try it out! @dalvavo";
		else if(player_movimiento_l9.dieLevel == 1)
		text = "Hey, I've died only " + player_movimiento_l9.dieLevel + " time on level " + level + " of  #RunRunAndDie and get " + player_movimiento_l9.coinslevel + "/13 coins :) Try it out! @dalvavo";
		else
		text = "Ops, I've died " + player_movimiento_l9.dieLevel + " times on level " + level + " of  #RunRunAndDie and get " + player_movimiento_l9.coinslevel + "/13 coins :) Try it out! @dalvavo";
	
	/* address open url */ Address = "http://twitter.com/intent/tweet";
	Application.OpenURL(Address + "?text=" + WWW.EscapeURL(text));
}
/* facebook */
if( GUI.Button(new Rect (Screen.width- WidthButton, Screen.height - HeightButton*1.8f, WidthButton, HeightButton), facebookBtn) ) 
{
	   /* address open url */ Address = "http://www.facebook.com/dialog/feed";
		// Parameters for the Facebook feed dialog. Each is escaped in the OpenURL call below,
		// except AppId, which is appended as it stands.
		name1 = "Run Run And Die";
		pictureLink = "http://calreza.example//dalvavos/RunRunAndDie/512android.jpg";
		text = "Hey, I've died " + player_movimiento_l9.dieLevel + " times on #RunRunAndDie and get " + player_movimiento_l9.coinslevel + "/13 coins :) Try it out!";
		AppId = "YOUR_FACEBOOK_APP_ID";
		link1 = "http://facebook.com";
		caption = "New record";
		redirectUri = "http://facebook.com";
   		Application.OpenURL(Address + "?app_id=" + AppId + "&link=" + WWW.EscapeURL(link1) + "&name=" + WWW.EscapeURL(name1) + "&caption=" + WWW.EscapeURL(caption) + "&description=" + WWW.EscapeURL(text) + "&picture=" + WWW.EscapeURL(pictureLink) + "&redirect_uri=" + WWW.EscapeURL(redirectUri));
}

/* end */

}



}
// Loading overlay, raised by actions that leave the scene or select a menu choice. It is drawn
// after the menus so it covers them, and in this script only Start clears it.
if(fade == true)
	{
		Rect rect11 = new Rect(0, 0, Screen.width, Screen.height);
		GUI.DrawTexture(rect11, black);
		GUI.Label(new Rect (Screen.width / 2 - 35, Screen.height - 35,150,50),"Loading...");
	}	

// Tip screen. It is drawn last so it covers everything, the loading overlay included, for as long
// as Start keeps fadeTip true.
if(fadeTip == true)
	{
		Rect rect12 = new Rect(0, 0, Screen.width, Screen.height);
		GUI.DrawTexture(rect12, TipBackground);
		
		if (tip == 1)
		GUI.Label (new Rect (Screen.width / 2 - 250, Screen.height / 2, 600, 30), "TIP: Remember, the most important is decide WHEN jump.");
		if (tip == 2)
		GUI.Label (new Rect (Screen.width / 2 - 250, Screen.height / 2, 600, 30), "TIP: Collect energy balls to play to next section levels.");
		if (tip == 3)
		GUI.Label (new Rect (Screen.width / 2 - 250, Screen.height / 2, 600, 30), "TIP: Frustrated? Rest a bit, take a walk with friends.");
		if (tip == 4)
		GUI.Label (new Rect (Screen.width / 2 - 250, Screen.height / 2, 600, 30), "Wow your persistence is admirable. Courage! ");
		if (tip == 5)
		{
		GUI.Label (new Rect (Screen.width / 2 - 250, Screen.height / 2, 600, 30), "TIP: Still frustrated? Send me a tweet at @calreza or ");
		GUI.Label (new Rect (Screen.width / 2 - 250, Screen.height / 2 + 20, 600, 30), "@dalvavo. I'll happy to receive your hate... :P");
		}
	}
}
}
