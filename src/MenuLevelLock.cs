/*
 * Drives a level-select menu from saved progress in PlayerPrefs, switching each level's unlocked
 * object, locked object and collider, plus three sector cover images. Main copies the 24
 * SavedLevel keys into static fields. Start calls Main once, and Update reads those fields every
 * frame to pick each level's state. The sector covers and two of the level unlocks depend on the
 * total of the 24 SetCoinsL keys, which is summed again inside every condition that needs it. A
 * left click whose raycast hits the object named Delete_col erases all PlayerPrefs and reruns
 * Main, while OnGUI draws the hint labels, one of which changes while a level is loading.
 */
using UnityEngine;

public class MenuLevelLock : MonoBehaviour {

	/// <summary>
	/// Sector covers, each hidden once the coin total passes its threshold and shown otherwise:
	/// above 67 for the first, above 135 for the second, above 213 for the third. Both Start and
	/// Update set them, so a cover follows the coin total from the first frame on.
	/// </summary>
	public GameObject Sector1IMG;
	public GameObject Sector2IMG;
	public GameObject Sector3IMG;

	/// <summary>
	/// Start sets this style's normal text colour to green. In OnGUI it is passed only to the
	/// bottom label, so the top label keeps MenuSkin's look.
	/// </summary>
	public GUIStyle style;

	/// <summary>
	/// Static, so these values outlive this component and carry across scene loads. Start fills
	/// them through Main, and Update reads them every frame. A level never reached reads 0,
	/// which shows the level after it as locked.
	/// </summary>
	static public int levelReached1;
	static public int levelReached2;
	static public int levelReached3;
	static public int levelReached4;
	static public int levelReached5;
	static public int levelReached6;
	static public int levelReached7;
	static public int levelReached8;
	static public int levelReached9;
	static public int levelReached10;
	static public int levelReached11;
	static public int levelReached12;
	static public int levelReached13;
	static public int levelReached14;
	static public int levelReached15;
	static public int levelReached16;
	static public int levelReached17;
	static public int levelReached18;
	static public int levelReached19;
	static public int levelReached20;
	static public int levelReached21;
	static public int levelReached22;
	static public int levelReached23;
	static public int levelReached24;
	
	/// <summary>
	/// Each level has an unlocked and a locked object, plus a collider declared further down.
	/// Update always switches the three together: the unlocked object and the collider on with the
	/// locked object off, or the reverse.
	/// </summary>
	public GameObject level1Unlocked;
	public GameObject level1Locked;

	public GameObject level2Unlocked;
	public GameObject level2Locked;

	public GameObject level3Unlocked;
	public GameObject level3Locked;

	public GameObject level4Unlocked;
	public GameObject level4Locked;

	public GameObject level5Unlocked;
	public GameObject level5Locked;

	public GameObject level6Unlocked;
	public GameObject level6Locked;

	public GameObject level7Unlocked;
	public GameObject level7Locked;

	public GameObject level8Unlocked;
	public GameObject level8Locked;

	public GameObject level9Unlocked;
	public GameObject level9Locked;

	public GameObject level10Unlocked;
	public GameObject level10Locked;

	public GameObject level11Unlocked;
	public GameObject level11Locked;

	public GameObject level12Unlocked;
	public GameObject level12Locked;

	public GameObject level13Unlocked;
	public GameObject level13Locked;

	public GameObject level14Unlocked;
	public GameObject level14Locked;

	public GameObject level15Unlocked;
	public GameObject level15Locked;

	public GameObject level16Unlocked;
	public GameObject level16Locked;

	public GameObject level17Unlocked;
	public GameObject level17Locked;

	public GameObject level18Unlocked;
	public GameObject level18Locked;

	public GameObject level19Unlocked;
	public GameObject level19Locked;

	public GameObject level20Unlocked;
	public GameObject level20Locked;

	public GameObject level21Unlocked;
	public GameObject level21Locked;

	public GameObject level22Unlocked;
	public GameObject level22Locked;

	public GameObject level23Unlocked;
	public GameObject level23Locked;

	public GameObject level24Unlocked;
	public GameObject level24Locked;

	/// <summary>
	/// A level's collider is turned off whenever that level is shown locked and on when it is
	/// unlocked. Level 1's collider is set active in both of its branches.
	/// </summary>
	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	public GameObject level16Collider;
	public GameObject level17Collider;
	public GameObject level18Collider;
	public GameObject level19Collider;
	public GameObject level20Collider;
	public GameObject level21Collider;
	public GameObject level22Collider;
	public GameObject level23Collider;
	public GameObject level24Collider;

	/// <summary>
	/// Assigned to GUI.skin at the top of every OnGUI call, so both labels draw with this skin
	/// unless a style is passed, as the bottom label does.
	/// </summary>
	public GUISkin MenuSkin;

	/// <summary>
	/// Main has to run before the first Update, because Update decides every level's state from the
	/// static fields that Main fills. Without this call the statics would keep whatever they held
	/// from an earlier scene, or 0 on a first load.
	/// </summary>
	public void Start () {
	
		Main();
		
		// Changing the style here affects only the labels that OnGUI draws with style; the skin's
		// own label colour is left alone.
		style.normal.textColor = Color.green;
		
		// The total adds 24 PlayerPrefs reads, and a missing key reads as 0. For example, 30 coins
		// on one level and 40 on another make 70, which is above 67, so the first cover is hidden.
		if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 67) {
				Sector1IMG.gameObject.active = false;
			}
			
			// For integers, below 68 is the same as at most 67, so exactly one condition in each
			// pair runs. A total of 67 shows the first cover and 68 hides it. The same holds for
			// the other two pairs.
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") < 68) {
				Sector1IMG.gameObject.active = true;
			}
			
			// The second cover's boundary sits between 135 and 136: a total of 136 hides it and
			// 135 leaves it shown.
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 135) {
				Sector2IMG.gameObject.active = false;
			}
			
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") < 136) {
				Sector2IMG.gameObject.active = true;
			}

			// The third cover's boundary sits between 213 and 214: a total of 214 hides it and 213
			// leaves it shown.
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 213) {
				Sector3IMG.gameObject.active = false;
			}

			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") < 214) {
				Sector3IMG.gameObject.active = true;
			}
	}
	
	// Update is called once per frame
	public void Update () {

			// These six checks repeat Start's checks on every frame, so the covers follow coin
			// changes without a scene reload. That includes the frame after DeleteAll, when every
			// sum rereads as 0. Each condition redoes all 24 reads.
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 67) {
				Sector1IMG.gameObject.active = false;
			}
			
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") < 68) {
				Sector1IMG.gameObject.active = true;
			}
			
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 135) {
				Sector2IMG.gameObject.active = false;
			}
			
			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") < 136) {
				Sector2IMG.gameObject.active = true;
			}

			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 213) {
				Sector3IMG.gameObject.active = false;
			}

			if(PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") < 214) {
				Sector3IMG.gameObject.active = true;
			}

		// Level 1 is shown unlocked in both branches, and levelReached1 equal to 1 also unlocks
		// level 2. Any value other than 0 or 1, such as 5, matches neither branch, so these
		// objects keep their previous state or the state they were placed in within the scene.
		if (levelReached1 == 1) 
		{
			level1Unlocked.active = true;
			level1Locked.active = false;
			level1Collider.active = true;
			level2Unlocked.active = true;
			level2Locked.active = false;
			level2Collider.active = true;
		}
		else if (levelReached1 == 0)
		{
			level1Unlocked.active = true;
			level1Locked.active = false;
			level1Collider.active = true;
			level2Unlocked.active = false;
			level2Locked.active = true;
			level2Collider.active = false;
		}

		// From here on the rule is that levelReachedN holding exactly N unlocks level N+1, and 0
		// locks it. For example, SavedLevel2 = 2 unlocks level 3. Other values match neither
		// branch and leave the objects as they were.
		if (levelReached2 == 2) 
		{
			level3Unlocked.active = true;
			level3Locked.active = false;
			level3Collider.active = true;			
		}
		else if (levelReached2 == 0)
		{
			level3Unlocked.active = false;
			level3Locked.active = true;
			level3Collider.active = false;
		}

		// Same pattern as above: SavedLevel3 = 3 unlocks level 4.
		if (levelReached3 == 3)
		{
			level4Unlocked.active = true;
			level4Locked.active = false;
			level4Collider.active = true;	
		}
		else if (levelReached3 == 0)
		{
			level4Unlocked.active = false;
			level4Locked.active = true;
			level4Collider.active = false;
		}

		if (levelReached4 == 4)
		{
			level5Unlocked.active = true;
			level5Locked.active = false;
			level5Collider.active = true;	
		}
		else if (levelReached4 == 0)
		{
			level5Unlocked.active = false;
			level5Locked.active = true;
			level5Collider.active = false;
		}
		
		if (levelReached5 == 5)
		{
			level6Unlocked.active = true;
			level6Locked.active = false;
			level6Collider.active = true;	
		}
		else if (levelReached5 == 0)
		{
			level6Unlocked.active = false;
			level6Locked.active = true;
			level6Collider.active = false;
		}

		if (levelReached6 == 6)
		{
			level7Unlocked.active = true;
			level7Locked.active = false;
			level7Collider.active = true;
		}
		else if (levelReached6 == 0)
		{
			level7Unlocked.active = false;
			level7Locked.active = true;
			level7Collider.active = false;
		}

		if (levelReached7 == 7)
		{
			level8Unlocked.active = true;
			level8Locked.active = false;
			level8Collider.active = true;	
		}	
		else if (levelReached7 == 0)
		{
			level8Unlocked.active = false;
			level8Locked.active = true;
			level8Collider.active = false;
		}

		// Level 9 needs both levelReached8 equal to 8 and a coin total above 67, which is the
		// threshold that hides the first cover. If levelReached8 is 8 but the total is 67 or less,
		// the else branch does not run either, because it only tests for 0. Level 9 then keeps its
		// previous state. The && short-circuits, so the coin sum is computed only when
		// levelReached8 is 8.
		if (levelReached8 == 8 && PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 67)
		{
			level9Unlocked.active = true;
			level9Locked.active = false;
			level9Collider.active = true;	
		}
		else if (levelReached8 == 0)
		{
			level9Unlocked.active = false;
			level9Locked.active = true;
			level9Collider.active = false;
		}

		// Levels 10 to 16 follow the plain pattern with no coin condition.
		if (levelReached9 == 9)
		{		
			level10Unlocked.active = true;
			level10Locked.active = false;
			level10Collider.active = true;
		}
		
		else if (levelReached9 == 0)
		{
			level10Unlocked.active = false;
			level10Locked.active = true;
			level10Collider.active = false;
		}

		if (levelReached10 == 10)
		{
			level11Unlocked.active = true;
			level11Locked.active = false;
			level11Collider.active = true;	
		}
		else if (levelReached10 == 0)
		{
			level11Unlocked.active = false;
			level11Locked.active = true;
			level11Collider.active = false;
		}
		
		if (levelReached11 == 11)
		{
			level12Unlocked.active = true;
			level12Locked.active = false;
			level12Collider.active = true;		
		}
		else if (levelReached11 == 0)
		{
			level12Unlocked.active = false;
			level12Locked.active = true;
			level12Collider.active = false;
		}

		if (levelReached12 == 12)
		{
			level13Unlocked.active = true;
			level13Locked.active = false;
			level13Collider.active = true;
		}
		else if (levelReached12 == 0)
		{
			level13Unlocked.active = false;
			level13Locked.active = true;
			level13Collider.active = false;
		}

		if (levelReached13 == 13)
		{
			level14Unlocked.active = true;
			level14Locked.active = false;
			level14Collider.active = true;		
		}
		else if (levelReached13 == 0)
		{
			level14Unlocked.active = false;
			level14Locked.active = true;
			level14Collider.active = false;
		}

		if (levelReached14 == 14)
		{
			level15Unlocked.active = true;
			level15Locked.active = false;
			level15Collider.active = true;		
		}
		else if (levelReached14 == 0)
		{
			level15Unlocked.active = false;
			level15Locked.active = true;
			level15Collider.active = false;
		}

		if (levelReached15 == 15)
		{
			level16Unlocked.active = true;
			level16Locked.active = false;
			level16Collider.active = true;	
		}
		else if (levelReached15 == 0)
		{
			level16Unlocked.active = false;
			level16Locked.active = true;
			level16Collider.active = false;
		}

		// Level 17 needs a total above 136, which is one more than the second cover's threshold. A
		// total of exactly 136 hides that cover but does not unlock level 17, while 137 does both.
		// As with level 9, a matching levelReached16 with too few coins runs neither branch.
		if (levelReached16 == 16 && PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 136)
		{
			level17Unlocked.active = true;
			level17Locked.active = false;
			level17Collider.active = true;	
		}
		else if (levelReached16 == 0)
		{
			level17Unlocked.active = false;
			level17Locked.active = true;
			level17Collider.active = false;
		}

		// Levels 18 to 24 again follow the plain pattern with no coin condition.
		if (levelReached17 == 17)
		{
			level18Unlocked.active = true;
			level18Locked.active = false;
			level18Collider.active = true;		
		}
		else if (levelReached17 == 0)
		{
			level18Unlocked.active = false;
			level18Locked.active = true;
			level18Collider.active = false;
		}

		if (levelReached18 == 18)
		{
			level19Unlocked.active = true;
			level19Locked.active = false;
			level19Collider.active = true;		
		}
		else if (levelReached18 == 0)
		{
			level19Unlocked.active = false;
			level19Locked.active = true;
			level19Collider.active = false;
		}

		if (levelReached19 == 19)
		{
			level20Unlocked.active = true;
			level20Locked.active = false;
			level20Collider.active = true;		
		}
		else if (levelReached19 == 0)
		{
			level20Unlocked.active = false;
			level20Locked.active = true;
			level20Collider.active = false;
		}

		if (levelReached20 == 20)
		{
			level21Unlocked.active = true;
			level21Locked.active = false;
			level21Collider.active = true;		
		}
		else if (levelReached20 == 0)
		{
			level21Unlocked.active = false;
			level21Locked.active = true;
			level21Collider.active = false;
		}

		if (levelReached21 == 21)
		{
			level22Unlocked.active = true;
			level22Locked.active = false;
			level22Collider.active = true;		
		}
		else if (levelReached21 == 0)
		{
			level22Unlocked.active = false;
			level22Locked.active = true;
			level22Collider.active = false;
		}
		
		if (levelReached22 == 22)
		{
			level23Unlocked.active = true;
			level23Locked.active = false;
			level23Collider.active = true;		
		}
		else if (levelReached22 == 0)
		{
			level23Unlocked.active = false;
			level23Locked.active = true;
			level23Collider.active = false;
		}
		
		// Level 24 is the last level with objects, so levelReached23 equal to 23 is the final
		// check that changes any level state.
		if (levelReached23 == 23)
		{
			level24Unlocked.active = true;
			level24Locked.active = false;
			level24Collider.active = true;		
		}
		else if (levelReached23 == 0)
		{
			level24Unlocked.active = false;
			level24Locked.active = true;
			level24Collider.active = false;
		}

		// With levelReached24 equal to 24 and a total above 214, this only writes a log message,
		// and it does so on every frame while both hold. No objects change. Note that the
		// threshold here is 214, one above the third cover's threshold of 213.
		if (levelReached24 == 24 && PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4") + PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6") + PlayerPrefs.GetInt("SetCoinsL7") + PlayerPrefs.GetInt("SetCoinsL8") + PlayerPrefs.GetInt("SetCoinsL9") + PlayerPrefs.GetInt("SetCoinsL10") + PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12") + PlayerPrefs.GetInt("SetCoinsL13") + PlayerPrefs.GetInt("SetCoinsL14") + PlayerPrefs.GetInt("SetCoinsL15") + PlayerPrefs.GetInt("SetCoinsL16") + PlayerPrefs.GetInt("SetCoinsL17") + PlayerPrefs.GetInt("SetCoinsL18") + PlayerPrefs.GetInt("SetCoinsL19") + PlayerPrefs.GetInt("SetCoinsL20")
		   + PlayerPrefs.GetInt("SetCoinsL21") + PlayerPrefs.GetInt("SetCoinsL22") + PlayerPrefs.GetInt("SetCoinsL23") + PlayerPrefs.GetInt("SetCoinsL24") > 214) {
				Debug.Log("Juego Petado");
			}

		// GetMouseButtonDown(0) is true only on the frame the left button goes down, so one click
		// runs the delete at most once.
		if (Input.GetMouseButtonDown(0)){
			// The ray starts at the main camera and passes through the cursor's screen position.
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			 RaycastHit hit; 

			// Only the first collider within 20 units is tested, so a nearer collider in front of
			// Delete_col blocks the delete.
			if (Physics.Raycast(ray, out hit, 20f))  
   			{
			
      			// The match is on the collider's GameObject name. Renaming that object in the
      			// scene stops the delete from ever running.
      			if(hit.collider.name == "Delete_col")
      			{
					// DeleteAll removes every PlayerPrefs key, including keys that have nothing to
					// do with levels or coins. The coin-based covers come back on the next frame
					// because the sums reread to 0. Main rereads the static levelReached values,
					// so the level unlocks go with the saves.
					PlayerPrefs.DeleteAll();
					Main();
      			}
      		}
      	}
      			
	}
	
		/// <summary>
		/// Unity can call OnGUI more than once per frame, for layout and repaint events. Every
		/// position here is worked out again from the current screen size, so the labels follow
		/// window resizes.
		/// </summary>
		public void OnGUI() {
		GUI.skin = MenuSkin;

		// For example, on a 1280×720 screen this label's rectangle starts at x = 710, y = 545,
		// with width 690 and height 720.
		GUI.Label(new Rect(Screen.width/2 + 70,Screen.height -175,Screen.width/2 + 50,Screen.height), "L/R: Select Sector");
		
		// This check and the next are opposites, so exactly one bottom label is drawn, in the same
		// rectangle, and it switches while Application.isLoadingLevel is true.
		if (!Application.isLoadingLevel)
		{
		// On a 1280×720 screen this rectangle starts at x = 560, y = 665.
		GUI.Label(new Rect((Screen.width/2)-80,Screen.height -55,Screen.width/2 + 50,Screen.height), "Select a channel", style);
		}

		if (Application.isLoadingLevel)
		{
		// This label is drawn only while a level load is in progress, replacing the label above in
		// the same spot.
		GUI.Label(new Rect((Screen.width/2)-80,Screen.height -55,Screen.width/2 + 50,Screen.height), "Wait.. Tune In...", style);
		}

		}
		
	/// <summary>
	/// This is not a Unity message, so Start calls it before Update shows saved progress. Each
	/// missing SavedLevel key reads as 0, which locks the level after it.
	/// </summary>
	public void Main () {
		// Update treats only the value N stored under SavedLevelN as reached, and 0 as not
		// reached. For example, a 1 stored under SavedLevel3 neither unlocks nor locks level 4 and
		// leaves it as it was.
		levelReached1 = PlayerPrefs.GetInt ("SavedLevel1");	
		levelReached2 = PlayerPrefs.GetInt ("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt ("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt ("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt ("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt ("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt ("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt ("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt ("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt ("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt ("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt ("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt ("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt ("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt ("SavedLevel15");
		levelReached16 = PlayerPrefs.GetInt ("SavedLevel16");
		levelReached17 = PlayerPrefs.GetInt ("SavedLevel17");
		levelReached18 = PlayerPrefs.GetInt ("SavedLevel18");
		levelReached19 = PlayerPrefs.GetInt ("SavedLevel19");
		levelReached20 = PlayerPrefs.GetInt ("SavedLevel20");
		levelReached21 = PlayerPrefs.GetInt ("SavedLevel21");
		levelReached22 = PlayerPrefs.GetInt ("SavedLevel22");
		levelReached23 = PlayerPrefs.GetInt ("SavedLevel23");
		// The key SavedLevel24 is read, but it affects no level object. Its value is used only in
		// the log check in Update.
		levelReached24 = PlayerPrefs.GetInt ("SavedLevel24");
		
	}
}
