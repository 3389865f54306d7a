/*
 * Runs a three-page level-select menu. It reads saved progress and per-level coin counts from
 * PlayerPrefs, shows each level's unlocked or locked object and enables or disables its click
 * collider, and turns left clicks into scene loads or page changes. Start calls Main to copy the
 * SavedLevel keys into the levelReached fields, shows or hides the sector lock images by the coin
 * total, and moves page 1 to the shown position. Update sums the coins again each frame, applies
 * the lock rules from the levelReached fields, and raycasts on a click. sectorNum is set in Start
 * and Update and decides which collider names a click is matched against. OnGUI draws a status
 * label whose text depends on whether a level is loading.
 */
using UnityEngine;
                 
[System.Serializable]
public class MenuLevelLock_old : MonoBehaviour {

/// <summary>
/// Played through the attached AudioSource on each page-arrow click. Clicks on level colliders play
/// no sound.
/// </summary>
public AudioClip ClickSound;
/// <summary>
/// Current menu page, from 1 to 3. Only values 1, 2 and 3 match a click branch in Update. Start
/// sets it to 1, and only the arrow handlers change it.
/// </summary>
public int sectorNum = 1;
/// <summary>
/// The three page roots. The current page sits at x 13.245 and the other two at x 0. Start, the
/// page blocks in Update and the arrow handlers move them with SetPositionX.
/// </summary>
public GameObject Sector1;
public GameObject Sector2;
public GameObject Sector3;
/// <summary>
/// Lock images over each page. Start shows or hides them by coin total, and Update hides or
/// destroys them once both the progress and coin conditions hold.
/// </summary>
public GameObject Sector1IMG;
public GameObject Sector2IMG;
public GameObject Sector3IMG;
public GameObject arrowL;
public GameObject arrowR;
/// <summary>
/// Text style for the OnGUI label. Start turns its normal text green before the first label is
/// drawn.
/// </summary>
public GUIStyle style;

/// <summary>
/// For each level N, Update turns on one of levelNUnlocked and levelNLocked and turns off the
/// other. It sets levelNCollider to match, so a locked level has no collider for the click raycast
/// to hit.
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
/// Level 1's collider is only ever turned on. Every other collider is turned on or off together
/// with its level's unlocked object.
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
/// Field N unlocks level N+1 when it equals N and locks that level when it is 0. Any other value
/// leaves the level's objects as they were. For example, levelReached5 = 5 unlocks level 6, and 0
/// locks it.
/// </summary>
public int levelReached1;
public int levelReached2;
public int levelReached3;
public int levelReached4;
public int levelReached5;
public int levelReached6;
public int levelReached7;
public int levelReached8;
public int levelReached9;
public int levelReached10;
public int levelReached11;
public int levelReached12;
public int levelReached13;
public int levelReached14;
public int levelReached15;
public int levelReached16;
public int levelReached17;
public int levelReached18;
public int levelReached19;
public int levelReached20;
public int levelReached21;
public int levelReached22;
public int levelReached23;
public int levelReached24;

public GUISkin MenuSkin;

/// <summary>
/// Transform.position returns a Vector3 copy, so x is changed on the local copy and then the whole
/// vector is assigned back. Assigning to transform.position.x directly would not compile.
/// </summary>
private static void SetPositionX (GameObject target, float x){
    Vector3 position = target.transform.position;
    position.x = x;
    target.transform.position = position;
}

public void  Start (){
    // Main runs first so the levelReached fields hold saved progress before the first Update runs.
    Main();
    style.normal.textColor = Color.green; 
    // A missing SetCoinsL key reads as 0, so levels never played add nothing to the total.
    int theCoins = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4")+ PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6")+ PlayerPrefs.GetInt("SetCoinsL7")+ PlayerPrefs.GetInt("SetCoinsL8")+ PlayerPrefs.GetInt("SetCoinsL9")+ PlayerPrefs.GetInt("SetCoinsL10")+ PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12")+ PlayerPrefs.GetInt("SetCoinsL13")+ PlayerPrefs.GetInt("SetCoinsL14")+ PlayerPrefs.GetInt("SetCoinsL15")+ PlayerPrefs.GetInt("SetCoinsL16")+ PlayerPrefs.GetInt("SetCoinsL17")+ PlayerPrefs.GetInt("SetCoinsL18")+ PlayerPrefs.GetInt("SetCoinsL19")+ PlayerPrefs.GetInt("SetCoinsL20")+ PlayerPrefs.GetInt("SetCoinsL21")+ PlayerPrefs.GetInt("SetCoinsL22")+ PlayerPrefs.GetInt("SetCoinsL23")+ PlayerPrefs.GetInt("SetCoinsL24");
	// Each pair of checks compares integers against complementary bounds, so exactly one branch
	// runs per image. For example, 150 coins hides Sector1IMG (over 67) and Sector2IMG (over 135)
	// and shows Sector3IMG (under 214).
	if (theCoins > 67){
		Sector1IMG.gameObject.active = false;
	}
	if (theCoins < 68) {
		Sector1IMG.gameObject.active = true;
	}
	if (theCoins > 135){
		Sector2IMG.gameObject.active = false;
	}
	if (theCoins < 136) {
		Sector2IMG.gameObject.active = true;
	}
	if (theCoins > 213){
		Sector3IMG.gameObject.active = false;
	}
	if (theCoins < 214) {
		Sector3IMG.gameObject.active = true;
	}
	
	// The menu always opens on page 1, with pages 2 and 3 moved to x 0.
	sectorNum = 1;
	SetPositionX(Sector1.gameObject, 13.245f);
	SetPositionX(Sector2.gameObject, 0);
	SetPositionX(Sector3.gameObject, 0);
		
}

public void  Update (){

	// The total is read again every frame, so changes to the coin keys, such as those made by the
	// delete control, are picked up on the next frame.
	int theCoins = PlayerPrefs.GetInt("SetCoinsL1") + PlayerPrefs.GetInt("SetCoinsL2") + PlayerPrefs.GetInt("SetCoinsL3") + PlayerPrefs.GetInt("SetCoinsL4")+ PlayerPrefs.GetInt("SetCoinsL5") + PlayerPrefs.GetInt("SetCoinsL6")+ PlayerPrefs.GetInt("SetCoinsL7")+ PlayerPrefs.GetInt("SetCoinsL8")+ PlayerPrefs.GetInt("SetCoinsL9")+ PlayerPrefs.GetInt("SetCoinsL10")+ PlayerPrefs.GetInt("SetCoinsL11") + PlayerPrefs.GetInt("SetCoinsL12")+ PlayerPrefs.GetInt("SetCoinsL13")+ PlayerPrefs.GetInt("SetCoinsL14")+ PlayerPrefs.GetInt("SetCoinsL15")+ PlayerPrefs.GetInt("SetCoinsL16")+ PlayerPrefs.GetInt("SetCoinsL17")+ PlayerPrefs.GetInt("SetCoinsL18")+ PlayerPrefs.GetInt("SetCoinsL19")+ PlayerPrefs.GetInt("SetCoinsL20")+ PlayerPrefs.GetInt("SetCoinsL21")+ PlayerPrefs.GetInt("SetCoinsL22")+ PlayerPrefs.GetInt("SetCoinsL23")+ PlayerPrefs.GetInt("SetCoinsL24");	
		
	// Level 1 is unlocked in both branches. The first progress value only decides level 2, which
	// opens when it equals 1.
	if (levelReached1 == 1){
		level1Unlocked.active = true;
		level1Locked.active = false;
		level1Collider.active = true;
		level2Unlocked.active = true;
		level2Locked.active = false;
		level2Collider.active = true;
	} else if (levelReached1 == 0){
		level1Unlocked.active =true;
		level1Locked.active = false;
		level1Collider.active = true;
		level2Unlocked.active = false;
		level2Locked.active = true;
		level2Collider.active = false;
	}
	
	// The same rule repeats for levels 3 to 16 and 18 to 24: progress value N-1 equal to N-1
	// unlocks level N, 0 locks it, and other values change nothing.
	if (levelReached2 == 2){
		level3Unlocked.active = true;
		level3Locked.active = false;
		level3Collider.active = true;
	} else if (levelReached2 == 0){
		level3Unlocked.active = false;
		level3Locked.active = true;
		level3Collider.active = false;
	}
	
	if (levelReached3 == 3){
		level4Unlocked.active = true;
		level4Locked.active = false;
		level4Collider.active = true;
	} else if (levelReached3 == 0){
		level4Unlocked.active = false;
		level4Locked.active = true;
		level4Collider.active = false;
	}
	
	if (levelReached4 == 4){
		level5Unlocked.active = true;
		level5Locked.active = false;
		level5Collider.active = true;
	} else if (levelReached4 == 0){
		level5Unlocked.active = false;
		level5Locked.active = true;
		level5Collider.active = false;
	}
	
	if (levelReached5 == 5){
		level6Unlocked.active = true;
		level6Locked.active = false;
		level6Collider.active = true;
	} else if (levelReached5 == 0){
		level6Unlocked.active = false;
		level6Locked.active = true;
		level6Collider.active = false;
	}
	
	if (levelReached6 == 6){
		level7Unlocked.active = true;
		level7Locked.active = false;
		level7Collider.active = true;
	} else if (levelReached6 == 0){
		level7Unlocked.active = false;
		level7Locked.active = true;
		level7Collider.active = false;
	}
	
	if (levelReached7 == 7){
		level8Unlocked.active = true;
		level8Locked.active = false;
		level8Collider.active = true;
	} else if (levelReached7 == 0){
		level8Unlocked.active = false;
		level8Locked.active = true;
		level8Collider.active = false;
	}
	
	// Level 9 also needs more than 67 coins. With progress 8 and 67 coins or fewer, neither branch
	// runs and level 9 keeps its previous objects. Destroy removes the lock image object rather
	// than only deactivating it.
	if (levelReached8 == 8 && theCoins > 67){
		if (Sector1IMG != null) Destroy (Sector1IMG.gameObject);
		level9Unlocked.active = true;
		level9Locked.active = false;
		level9Collider.active = true;
	} else if (levelReached8 == 0){
		// Zero progress turns the sector 1 lock image back on along with level 9's locked state.
		Sector1IMG.gameObject.active = true;
		level9Unlocked.active = false;
		level9Locked.active = true;
		level9Collider.active = false;
	}
	
	if (levelReached9 == 9){
		level10Unlocked.active = true;
		level10Locked.active = false;
		level10Collider.active = true;
	} else if (levelReached9 == 0){
		level10Unlocked.active = false;
		level10Locked.active = true;
		level10Collider.active = false;
	}

	if (levelReached10 == 10){
		level11Unlocked.active = true;
		level11Locked.active = false;
		level11Collider.active = true;
	} else if (levelReached10 == 0){
		level11Unlocked.active = false;
		level11Locked.active = true;
		level11Collider.active = false;
	}

	if (levelReached11 == 11){
		level12Unlocked.active = true;
		level12Locked.active = false;
		level12Collider.active = true;
	} else if (levelReached11 == 0){
		level12Unlocked.active = false;
		level12Locked.active = true;
		level12Collider.active = false;
	}

	if (levelReached12 == 12){
		level13Unlocked.active = true;
		level13Locked.active = false;
		level13Collider.active = true;
	} else if (levelReached12 == 0){
		level13Unlocked.active = false;
		level13Locked.active = true;
		level13Collider.active = false;
	}

	if (levelReached13 == 13){
		level14Unlocked.active = true;
		level14Locked.active = false;
		level14Collider.active = true;
	} else if (levelReached13 == 0){
		level14Unlocked.active = false;
		level14Locked.active = true;
		level14Collider.active = false;
	}

	if (levelReached14 == 14){
		level15Unlocked.active = true;
		level15Locked.active = false;
		level15Collider.active = true;
	} else if (levelReached14 == 0){
		level15Unlocked.active = false;
		level15Locked.active = true;
		level15Collider.active = false;
	}

	if (levelReached15 == 15){
		level16Unlocked.active = true;
		level16Locked.active = false;
		level16Collider.active = true;
	} else if (levelReached15 == 0){
		level16Unlocked.active = false;
		level16Locked.active = true;
		level16Collider.active = false;
	}

	// Level 17 needs the sixteenth progress value to be 16 and more than 135 coins, the count at
	// which Start hides the sector 2 lock image. This only deactivates that image.
	if (levelReached16 == 16 && theCoins > 135){
		Sector2IMG.gameObject.active = false;
		level17Unlocked.active = true;
		level17Locked.active = false;
		level17Collider.active = true;
	} else if (levelReached16 == 0){
		level17Unlocked.active = false;
		level17Locked.active = true;
		level17Collider.active = false;
	}

	if (levelReached17 == 17){
		level18Unlocked.active = true;
		level18Locked.active = false;
		level18Collider.active = true;
	} else if (levelReached17 == 0){
		level18Unlocked.active = false;
		level18Locked.active = true;
		level18Collider.active = false;
	}

	if (levelReached18 == 18){
		level19Unlocked.active = true;
		level19Locked.active = false;
		level19Collider.active = true;
	} else if (levelReached18 == 0){
		level19Unlocked.active = false;
		level19Locked.active = true;
		level19Collider.active = false;
	}

	if (levelReached19 == 19){
		level20Unlocked.active = true;
		level20Locked.active = false;
		level20Collider.active = true;
	} else if (levelReached19 == 0){
		level20Unlocked.active = false;
		level20Locked.active = true;
		level20Collider.active = false;
	}

	if (levelReached20 == 20){
		level21Unlocked.active = true;
		level21Locked.active = false;
		level21Collider.active = true;
	} else if (levelReached20 == 0){
		level21Unlocked.active = false;
		level21Locked.active = true;
		level21Collider.active = false;
	}

	if (levelReached21 == 21){
		level22Unlocked.active = true;
		level22Locked.active = false;
		level22Collider.active = true;
	} else if (levelReached21 == 0){
		level22Unlocked.active = false;
		level22Locked.active = true;
		level22Collider.active = false;
	}

	if (levelReached22 == 22){
		level23Unlocked.active = true;
		level23Locked.active = false;
		level23Collider.active = true;
	} else if (levelReached22 == 0){
		level23Unlocked.active = false;
		level23Locked.active = true;
		level23Collider.active = false;
	}

	if (levelReached23 == 23){
		level24Unlocked.active = true;
		level24Locked.active = false;
		level24Collider.active = true;
	} else if (levelReached23 == 0){
		level24Unlocked.active = false;
		level24Locked.active = true;
		level24Collider.active = false;
	}
	// The last sector lock image is hidden only when the final progress value is 24 and more than
	// 213 coins have been collected, as in Start; no level is unlocked here.
	if (levelReached24 == 24 && theCoins > 213){
		Sector3IMG.gameObject.active = false;
		// Writes a fixed message to the console every frame while both conditions hold.
		print("Juego Petado");		
	}
	

	
	// The click is handled on the frame the left button goes down. The ray starts from the main
	// camera through the mouse position.
	if (Input.GetMouseButtonDown(0)){
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition); 
	        RaycastHit hit;
		
		// Only colliders within 20 units of the camera can be hit. A click that hits nothing does
		// nothing, not even the delete check.
		if (Physics.Raycast (ray, out hit, 20)){
	       	
	       // The three page checks are separate ifs, not else-ifs, so a page change made in one
	       // block lets the next block run in the same frame with the same hit. For example,
	       // arrows_R1_btn sets sectorNum to 2, then the page 2 block runs, moves pages 1 and 3 to
	       // x 0, and finds no matching name.
	       if ( sectorNum == 1)
	       {
	       	Debug.Log("Sector1");
	       	
	       	SetPositionX(Sector2.gameObject, 0);
	       	SetPositionX(Sector3.gameObject, 0);
	       		  
	       		       	
		       
		      // Each level collider name loads one fixed scene. A locked level's collider is
		      // inactive, so the raycast cannot hit it.
		      if (hit.collider.name == "l1_col") Application.LoadLevel ("lintro");
		      if (hit.collider.name == "l2_col") Application.LoadLevel ("l2_intro");
		      if (hit.collider.name == "l3_col") Application.LoadLevel ("l3_remake");
		      if (hit.collider.name == "l4_col") Application.LoadLevel ("l4_remake");
		      if (hit.collider.name == "l5_col") Application.LoadLevel ("l5_remake");
		      if (hit.collider.name == "l6_col") Application.LoadLevel ("l6_remake");
		      if (hit.collider.name == "l7_col") Application.LoadLevel ("l7");
		      if (hit.collider.name == "l8_col") Application.LoadLevel ("l8_intro");
		      // Moves page 1 to x 0 and page 2 to the shown position, then switches to page 2.
		      if (hit.collider.name == "arrows_R1_btn"){
		      		audio.PlayOneShot(ClickSound);
		      		SetPositionX(Sector1.gameObject, 0);
      				SetPositionX(Sector2.gameObject, 13.245f);
      				sectorNum = 2;
      			}
     		}
     	
	       if ( sectorNum == 2){
	       		Debug.Log("Sector2");
	       		
	       		SetPositionX(Sector1.gameObject, 0);
	       		SetPositionX(Sector3.gameObject, 0);
		       
		      if (hit.collider.name == "l9_col") Application.LoadLevel ("l9");
		      if (hit.collider.name == "l10_col") Application.LoadLevel ("l10");
		      if (hit.collider.name == "l11_col") Application.LoadLevel ("l11");
		      if (hit.collider.name == "l12_col") Application.LoadLevel ("l12_intro");
		      if (hit.collider.name == "l13_col") Application.LoadLevel ("l13");
		      if (hit.collider.name == "l14_col") Application.LoadLevel ("l14");
		      if (hit.collider.name == "l15_col") Application.LoadLevel ("l15_intro");
		      if (hit.collider.name == "l16_col") Application.LoadLevel ("l16");
		      
		      // Moves page 2 back to x 0 and page 1 to the shown position. The check reads the x
		      // that was just set, so sectorNum becomes 1, and the page 3 block below is then
		      // skipped.
		      if (hit.collider.name == "arrows_L2_btn"){
		      		audio.PlayOneShot(ClickSound);
		      		SetPositionX(Sector2.gameObject, 0);
		      		if (Sector2.gameObject.transform.position.x == 0){
			      		SetPositionX(Sector1.gameObject, 13.245f);
		      			sectorNum = 1;
		      		}
	      		}
		      // Moves page 3 to the shown position and sets sectorNum to 3. The page 3 block then
		      // runs in the same frame, moves pages 1 and 2 to x 0, and matches no name.
		      if (hit.collider.name == "arrows_R2_btn"){
		      		audio.PlayOneShot(ClickSound);
		      		SetPositionX(Sector2.gameObject, 0);
		      		if (Sector2.gameObject.transform.position.x == 0){
			      		SetPositionX(Sector3.gameObject, 13.245f);
		      			sectorNum = 3;
	      			}
	      		}
	      	}
	      	
	       if ( sectorNum == 3){
	       	Debug.Log("Sector3");
	       		SetPositionX(Sector1.gameObject, 0);
	       		SetPositionX(Sector2.gameObject, 0);
	              
	              
		      if (hit.collider.name == "l17_col") Application.LoadLevel ("l17");
		      if (hit.collider.name == "l18_col") Application.LoadLevel ("l18");
		      if (hit.collider.name == "l19_col") Application.LoadLevel ("l19");
		      if (hit.collider.name == "l20_col") Application.LoadLevel ("l20");
		      if (hit.collider.name == "l21_col") Application.LoadLevel ("l21");
		      if (hit.collider.name == "l22_col") Application.LoadLevel ("l22");
		      if (hit.collider.name == "l23_col") Application.LoadLevel ("l23");
		      if (hit.collider.name == "l24_col") Application.LoadLevel ("l24");
		      
		      // Going back from page 3 sets sectorNum to 2. The page 2 block comes earlier in
		      // Update, so it does not run again in this frame.
		      if (hit.collider.name == "arrows_L3_btn"){
		      		audio.PlayOneShot(ClickSound);
		      		SetPositionX(Sector3.gameObject, 0);
		      		if (Sector3.gameObject.transform.position.x == 0){
			      		SetPositionX(Sector2.gameObject, 13.245f);
		      			sectorNum = 2;
		      		}
	      		}
	      		
	      	}
	      	
	      	// The delete control is checked on every page. PlayerPrefs.DeleteAll wipes all saved
	      	// keys, including the coin and level progress this menu reads, and Main rereads them.
	      	if (hit.collider.name == "Delete_col") { PlayerPrefs.DeleteAll(); Main(); }
     	}
	}	
}

public void  OnGUI (){
    // The skin is set on every OnGUI call, because GUI.skin applies only to the GUI calls that
    // follow it.
    GUI.skin = MenuSkin;
    if (!Application.isLoadingLevel){
    // The label starts 80 pixels left of the horizontal center and 55 pixels above the bottom.
    // With an 800 by 600 screen, the rect is x 320, y 545, width 450 and height 600.
    GUI.Label (new Rect(Screen.width/2 - 80, Screen.height - 55, Screen.width/2 + 50, Screen.height), "Touch a channel", style);
    }
    
    // Application.isLoadingLevel is true while a scene load started by a click is in progress, so
    // this label replaces the first one during that time.
    if (Application.isLoadingLevel){
    GUI.Label (new Rect(Screen.width/2 - 80, Screen.height - 55, Screen.width/2 + 50, Screen.height), "Wait.. Tune In...", style);
    }
}

/// <summary>
/// Copies the saved progress keys SavedLevel1 to SavedLevel24 into the levelReached fields; Start
/// calls it. Missing keys read as 0, which leaves those levels locked in Update.
/// </summary>
public void  Main (){
    // Each key is read straight into its field, so a saved value other than 0 or its own index
    // leaves that level's objects unchanged in Update.
    levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
    levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
    levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
    levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
    levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
    levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
    levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
    levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
    levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
    levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
    levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
    levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
    levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
    levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
    levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
    levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
    levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
    levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
    levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
    levelReached20 = PlayerPrefs.GetInt("SavedLevel20");
    levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
    levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
    levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
    levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
}
}
