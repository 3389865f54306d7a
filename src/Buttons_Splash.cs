/*
 * Runs a title menu and a three-page level picker from mouse clicks and joystick buttons, then
 * loads the chosen level's scene. Three flags (MainMenuOn, CreditsOn and LevelsOn) decide which
 * parts of Update react. selectedItem tracks the Play/Credits highlight, and levelSelected tracks
 * the picker cursor from 0 to 24, where 0 is the back entry. The current page is the Sector object
 * placed at x 13.245, sectorNum names it, and the other pages sit at x 0. Joystick loads check a
 * per-level unlock value, and levels 8, 16 and 24 also need a coin total summed from PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class Buttons_Splash : MonoBehaviour {
	
	/// <summary>
	/// Main menu highlight: 1 is Play and 2 is Credits. The joystick up/down tests only step
	/// between these two values, and the light switch in Update reads this field every frame the
	/// main menu is on.
	/// </summary>
	public int selectedItem;
	/// <summary>
	/// Picker cursor. The one-step joystick moves keep it between 0 and 24. Entry 0 is the back
	/// entry; 1-8 belong to Sector1, 9-16 to Sector2 and 17-24 to Sector3, which is how the page
	/// transitions in Update are keyed.
	/// </summary>
	public int levelSelected; 
	public AudioClip ClickSound;
	/// <summary>
	/// Current page, 1, 2 or 3. While a page is current, its block in Update re-zeroes the x of the
	/// other two Sector objects, so only one page stays at 13.245.
	/// </summary>
	public int sectorNum = 1;
	
	/// <summary>
	/// Page roots moved only along x by SetPositionX: 13.245 for the current page and 0 for the
	/// others.
	/// </summary>
	public GameObject Sector1;
	public GameObject Sector2;
	public GameObject Sector3;
	
	public GUISkin MenuSkin;
	/// <summary>
	/// Activated recursively while CreditsOn is true; the credits block in Update re-activates it
	/// every frame, not just once.
	/// </summary>
	public GameObject Credits_Object;
	
	/// <summary>
	/// Holds the splash and picker cameras and the two screen roots. Play and every back action
	/// toggle both cameras' enabled flags and both roots' active state together, so one of each is
	/// on at a time.
	/// </summary>
	public change_camera_splash ChangeCameraInstance;
	
	
	/// <summary>
	/// Highlight for the picker's back entry; the switch at the end of Update turns it on only for
	/// levelSelected 0.
	/// </summary>
	public GameObject back_btn;
	
	/// <summary>
	/// l1 to l24 are per-level highlights. The final switch in Update turns on the one matching
	/// levelSelected and turns off the other 23; for entry 0 all 24 are off.
	/// </summary>
	public GameObject l1;
	public GameObject l2;
	public GameObject l3;
	public GameObject l4;
	public GameObject l5;
	public GameObject l6;
	public GameObject l7;
	public GameObject l8;
	public GameObject l9;
	public GameObject l10;
	public GameObject l11;
	public GameObject l12;
	public GameObject l13;
	public GameObject l14;
	public GameObject l15;
	public GameObject l16;
	public GameObject l17;
	public GameObject l18;
	public GameObject l19;
	public GameObject l20;
	public GameObject l21;
	public GameObject l22;
	public GameObject l23;
	public GameObject l24;
	
		
	/// <summary>
	/// light1 marks Play and light2 marks Credits; the main-menu switch turns one on and the other
	/// off to follow selectedItem.
	/// </summary>
	public GameObject light1;
	public GameObject light2;
	
	
	//MAIN MENU.....TRUE	
	public bool MainMenuOn = true;
	/// <summary>
	/// While true, the credits block forces MainMenuOn to false every frame, so the main-menu keys
	/// do nothing until JoystickButton1 or a click on Exit_col_credits clears it.
	/// </summary>
	public bool CreditsOn;
	/// <summary>
	/// Gates the joystick picker logic at the end of Update. It is set by Play (a click or a
	/// JoystickButton0 release) and cleared by each back action.
	/// </summary>
	public bool LevelsOn;
	
	/// <summary>
	/// True for 0.1 s after ButtonPressed starts. Only the release handlers that test it are held
	/// off: Play, the page 2 to page 3 move, and back from entry 0.
	/// </summary>
	bool bpress;
	
	
	/// <summary>
	/// Moves a sector along x and keeps y and z. transform.position hands back a Vector3 copy, so
	/// the changed copy has to be assigned back through the property for the move to take effect.
	/// </summary>
	void SetPositionX (GameObject sector, float x) {
		Vector3 position = sector.gameObject.transform.position;
		position.x = x;
		sector.gameObject.transform.position = position;
	}

	
	/// <summary>
	/// Puts the menu in its first state each time this scene loads: credits hidden, Play
	/// highlighted, page 1 in place with level 1 highlighted, and only MainMenuOn set.
	/// </summary>
	void Start () {
		
		player_movimiento.dieLevel = 0;
		
		// Raises bpress for the first 0.1 s, so a JoystickButton0 release inside that window does
		// not fire Play.
		StartCoroutine (ButtonPressed()); 
		//Sectors reset on the levels menu
		Credits_Object.gameObject.SetActiveRecursively(false);
		// Both cursors and sectorNum start at 1, matching the page layout and highlights set just
		// below.
		selectedItem = 1;
		levelSelected = 1;
		sectorNum = 1;
		
			// Same layout that Play and the JoystickButton1 back action set: page 1 at 13.245 and
			// the other pages at 0.
			SetPositionX(Sector1, 13.245f);
			SetPositionX(Sector2, 0);
			SetPositionX(Sector3, 0);
		
		// Play is lit to match selectedItem 1.
		light1.active = true;
		light2.active = false;
		//Levels disabled
		back_btn.active = false;
		
		// Only l1 is on, matching levelSelected 1; back_btn is off because the cursor is not on
		// entry 0.
		l1.active = true;
		l2.active = false;
		l3.active = false;
		l4.active = false;  
		l5.active = false;
		l6.active = false;
		l7.active = false;
		l8.active = false;
		l9.active = false;
		l10.active = false;
		l11.active = false;
		l12.active = false;
		l13.active = false;
		l14.active = false;
		l15.active = false;
		l16.active = false;
		l17.active = false;
		l18.active = false;
		l19.active = false;
		l20.active = false;
		l21.active = false;
		l22.active = false;
		l23.active = false;
		l24.active = false;
		
		//Credits disabled
		CreditsOn = false;
		// Only the main-menu block of Update responds to joystick keys at first.
		MainMenuOn = true;
		LevelsOn = false;
	}
	

	
	
	/// <summary>
	/// Debounce timer. StartCoroutine runs the body up to the first yield at once, so bpress is
	/// already true when the caller's next line runs, and it goes back to false after 0.1 s. If two
	/// runs overlap, the first one to finish clears the flag.
	/// </summary>
	public IEnumerator ButtonPressed () {				
		
			
		bpress = true;
		
		
		// The wait counts scaled game time.
		yield return new WaitForSeconds (0.1f);	
			
		bpress = false;	
	
			
	}
	
	
	/// <summary>
	/// Runs the whole menu every frame in a fixed order: coin total, mouse click, credits,
	/// main-menu keys, then the picker. Later stages see flag changes that earlier ones made in the
	/// same frame. For example, a Play click sets LevelsOn, so the picker block runs in that same
	/// frame.
	/// </summary>
	void Update(){


		// Sums the stored coin counts of all 24 levels, and a key never saved reads as 0. Only the
		// level 8, 16 and 24 unlock tests use the total, each as a strict greater-than. For
		// example, a total of 67 leaves level 8 locked and 68 opens it.
		var allcoins=PlayerPrefs.GetInt("SetCoinsL1")+PlayerPrefs.GetInt("SetCoinsL2")+PlayerPrefs.GetInt("SetCoinsL3")+PlayerPrefs.GetInt("SetCoinsL4")+PlayerPrefs.GetInt("SetCoinsL5")+PlayerPrefs.GetInt("SetCoinsL6")+PlayerPrefs.GetInt("SetCoinsL7")+
						PlayerPrefs.GetInt("SetCoinsL8")+PlayerPrefs.GetInt("SetCoinsL9")+PlayerPrefs.GetInt("SetCoinsL10")+PlayerPrefs.GetInt("SetCoinsL11")+PlayerPrefs.GetInt("SetCoinsL12")+PlayerPrefs.GetInt("SetCoinsL13")+PlayerPrefs.GetInt("SetCoinsL14")+PlayerPrefs.GetInt("SetCoinsL15")+
						PlayerPrefs.GetInt("SetCoinsL16")+PlayerPrefs.GetInt("SetCoinsL17")+PlayerPrefs.GetInt("SetCoinsL18")+PlayerPrefs.GetInt("SetCoinsL19")+PlayerPrefs.GetInt("SetCoinsL20")+PlayerPrefs.GetInt("SetCoinsL21")+PlayerPrefs.GetInt("SetCoinsL22")+PlayerPrefs.GetInt("SetCoinsL23")+PlayerPrefs.GetInt("SetCoinsL24");

		
		//SELECT LEVELS binding stat use mouse
		
		//On Levels Sector1
		if(Input.GetMouseButtonDown(0)){
			
			// Casts from the main camera through the cursor position, reaching 20 units. Menu
			// items are told apart only by the name of the collider that is hit.
			Ray RayMenu = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit HitMenu;
			// A click that hits no collider within range does nothing at all this frame.
			if(Physics.Raycast(RayMenu, out HitMenu, 20)){
			
												
			//SECTOR 1
			//Level 1	
		if(sectorNum == 1) {				
			
				// The three page blocks run in order 1, 2, 3. When the arrow below switches to
				// page 2, the page 2 block then runs in this same frame with the same hit. No page
				// 2 name matches arrows_R1_btn, so nothing else fires.
				Debug.Log("Sector1");
				
				// Every click on page 1 puts the other two pages at x 0.
				SetPositionX(Sector2, 0);
				SetPositionX(Sector3, 0);
				
								   
						    // Level clicks load a scene by collider name alone and set
						    // levelSelected first. The unlock and coin tests exist only in the
						    // joystick switch at the end of Update.
						    if(HitMenu.collider.name == "l1_col" ){
								    
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 1;
									
							// Scene names follow the same table as the joystick switch. Level 1 is
							// lintro; 2, 8, 12 and 15 load an _intro scene; 3 to 6 load a _remake
							// scene; the rest load l plus the number.
							Application.LoadLevel("lintro");
								   						
						    }
			 	
			 	
				//Level 2			  
						   if(HitMenu.collider.name == "l2_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 2;
												
								Application.LoadLevel("l2_intro");
				    	}  
				    
				    
				    //Level 3			   
						   if(HitMenu.collider.name == "l3_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 3;
												
								Application.LoadLevel("l3_remake");
				    	}    
				    
				    
				    //Level 4		   
						   if(HitMenu.collider.name == "l4_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 4;
										
								Application.LoadLevel("l4_remake");
				    	}  
				    	
				    	
				    //Level 5		   
						   if(HitMenu.collider.name == "l5_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 5;
										
								Application.LoadLevel("l5_remake");
				    	}   
				    	
				    	
				    //Level 6			   
						   if(HitMenu.collider.name == "l6_col"){
							 
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 6;
														
								Application.LoadLevel("l6_remake");
				    	}   
				    	
				    
				    //Level 7			   
						   if(HitMenu.collider.name == "l7_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 7;
												
								Application.LoadLevel("l7");
				    	}  
				    
				    
				    //Level 8		   
						   if(HitMenu.collider.name == "l8_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 8;
										
								Application.LoadLevel("l8_intro");
				    	}   
				    	
				    	
				    	//Arrow to move to the Sector 2
				    if(HitMenu.collider.name == "arrows_R1_btn" ){
				    	
								SoundManagerSingleton.GetInstance().Menu_moveSound();
								
								// Page 2 comes forward and the cursor moves to 9, the first level
								// of page 2, the same result as a JoystickButton5 release in the
								// picker.
								SetPositionX(Sector1, 0);
								SetPositionX(Sector2, 13.245f);
								
								
								sectorNum = 2; 
								levelSelected = 9; //Sector2 levels
				    	}	   
				
			}
				

			//SECTOR2	        
			   if(sectorNum == 2) {
			   	
			   			// Runs when page 2 was already current, or when the page 1 arrow switched
			   			// to it earlier in this frame.
			   			Debug.Log("Sector2");
			   				
							SetPositionX(Sector1, 0);
							SetPositionX(Sector3, 0);
						    
						   //Level 9		   
						   if(HitMenu.collider.name == "l9_col"){
							  
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 9;
								
								Application.LoadLevel("l9");
				    	} 
				    	
				    	
				    	//Level 10		   
						   if(HitMenu.collider.name == "l10_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 10;
								
								Application.LoadLevel("l10");
				    	} 
				    	
				    	
				    	//Level 11		   
						   if(HitMenu.collider.name == "l11_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 11;
										
								Application.LoadLevel("l11");
				    	} 
				    	
				    	
				    	//Level 12		   
						   if(HitMenu.collider.name == "l12_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 12;
											
								Application.LoadLevel("l12_intro");
				    	}    
				    	
				    	
				    	//Level 13		   
						   if(HitMenu.collider.name == "l13_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 13;
												
								Application.LoadLevel("l13");
				    	}  
				    	
				    	
				    	//Level 14		   
						   if(HitMenu.collider.name == "l14_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 14;
													
								Application.LoadLevel("l14");
				    	}  
				    	
				    	
				    	//Level 15		   
						   if(HitMenu.collider.name == "l15_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 15;
														
								Application.LoadLevel("l15_intro");
				    	}  
				    	
				    	//Level 16		   
						   if(HitMenu.collider.name == "l16_col"){
							  
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 16;
									
								Application.LoadLevel("l16");
				    	}  
				    	
				    	
				    	//Arrow to move to the Sector 1
				    if(HitMenu.collider.name == "arrows_L2_btn"){
				    	
				    			SoundManagerSingleton.GetInstance().Menu_moveSound();
				    			
								SetPositionX(Sector2, 0);
								
								// Page 2 is first parked at 0, and its x is read back against 0
								// before page 1 comes forward with the cursor on 1. The page 1
								// block has already run this frame, so the page doesn't re-zero
								// the others until the next click or picker frame.
								if(Sector2.gameObject.transform.position.x == 0){
								SetPositionX(Sector1, 13.245f);
								
								sectorNum = 1; 
								levelSelected = 1;
								}
				    	}	   
				    	
				    	
				    	//Arrow to move to the Sector 3
				    	if(HitMenu.collider.name == "arrows_R2_btn") {
				    	
				    			SoundManagerSingleton.GetInstance().Menu_moveSound();
				    	
								SetPositionX(Sector2, 0);
								
								// Going right from page 2 puts the cursor on 17. The page 3 block
								// below runs with this same hit, and arrows_R2_btn matches none of
								// its names.
								if(Sector2.gameObject.transform.position.x == 0) {
								SetPositionX(Sector3, 13.245f);
								
								sectorNum = 3; 
								levelSelected = 17;
								}
				    	}	   
				    
			}
			
			
			//Sector3  
			   if(sectorNum == 3) {
			   		
			   		// Runs when page 3 was already current, or when the page 2 arrow switched to
			   		// it earlier in this frame.
			   		Debug.Log("Sector3");
			   				
							SetPositionX(Sector1, 0);
							SetPositionX(Sector2, 0);
							
						   //Level 17		   
						   if(HitMenu.collider.name == "l17_col" ){
							  
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 17;
										
								Application.LoadLevel("l17");
				    	}   
				    	
				    	
				    	//Level 18		   
						   if(HitMenu.collider.name == "l18_col") {
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 18;
										
								Application.LoadLevel("l18");
				    	}  
				    	
				    	
				    	//Level 19
						   if(HitMenu.collider.name == "l19_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 19;
										
								Application.LoadLevel("l19");
				    	} 
				    	
				    	
				    	//Level 20		   
						   if(HitMenu.collider.name == "l20_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 20;
												
								Application.LoadLevel("l20");
				    	} 
				    	
				    	
				    	//Level 21		   
						   if(HitMenu.collider.name == "l21_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 21;
											
								Application.LoadLevel("l21");
				    	}    
				    	
				    	
				    	//Level 22		   
						   if(HitMenu.collider.name == "l22_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 22;
											
								Application.LoadLevel("l22");
				    	}  
				    	
				    	
				    	//Level 23		  
						   if(HitMenu.collider.name == "l23_col" ){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 23;
										
								Application.LoadLevel("l23");
				    	}  
				    	
				    	
				    	//Level 24		   
						   if(HitMenu.collider.name == "l24_col"){
							   
								SoundManagerSingleton.GetInstance().ClickSound();
								levelSelected = 24;
										
								Application.LoadLevel("l24");
				    	} 
				    	
				    	
				    	//Arrow to move to the Sector 2
				    	if(HitMenu.collider.name == "arrows_L3_btn"){
				    				
				    				SoundManagerSingleton.GetInstance().Menu_moveSound();
				    				
								SetPositionX(Sector3, 0);

								
								// Back to page 2 with the cursor on 9, its first level, after the
								// same park-and-read-back of the page being left.
								if(Sector3.gameObject.transform.position.x == 0) {
								SetPositionX(Sector2, 13.245f);
								
								sectorNum = 2; 
								levelSelected = 9;
								}
				    	}
				    	
			}
				    	
				    	
				    	//Back
				    if(HitMenu.collider.name == "Exit_col_credits"){
								// Checked for every page, outside the sector blocks. Closing
								// credits sets selectedItem to 2, so the Credits highlight stays
								// lit when the main menu returns.
								Credits_Object.gameObject.SetActiveRecursively(false);
								
								SoundManagerSingleton.GetInstance().ClickSound();
								
								MainMenuOn = true;
								CreditsOn = false;
								
								selectedItem = 2;
				    }
				    	
				    				
				//Change the menu from the mouse touch
			   //Play 
				if(HitMenu.collider.name == "play_btn"){ 
				
						
						// A Play click swaps from the splash camera and screen to the picker
						// camera and screen. levelSelected is not reset here; Start and every back
						// action leave it at 1.
						SoundManagerSingleton.GetInstance().ClickSound();
				
				   			
								ChangeCameraInstance.cameraSplash.enabled = false;
								ChangeCameraInstance.cameraSelectScreen.enabled = true;
								
								ChangeCameraInstance.SplashScreen.gameObject.SetActiveRecursively(false);
								ChangeCameraInstance.SectorsScreen.gameObject.SetActiveRecursively(true);
				   			
				   			
							// Setting LevelsOn here lets the picker block at the end of Update run
							// in this same frame.
							MainMenuOn = false;
							LevelsOn = true;
							
							CreditsOn = false;
							
				   		
				   		//Sectors
				   		SetPositionX(Sector1, 13.245f);
						SetPositionX(Sector2, 0);
						SetPositionX(Sector3, 0);
				   					
				   			// Page 1 becomes current again whatever page was showing when the
				   			// picker was last left.
				   			sectorNum = 1;
				   			selectedItem = 1;
				}
				

			   //Credits
				if(HitMenu.collider.name == "credits_btn") {
					
					// A Credits click lights Credits and shows the credits object at once. The
					// joystick path instead only sets CreditsOn and relies on the credits block in
					// the next frame.
					light1.active = false;
					light2.active = true;
				
						Credits_Object.gameObject.SetActiveRecursively(true); 
						
						SoundManagerSingleton.GetInstance().ClickSound();
				
				
						MainMenuOn = false;
						CreditsOn = true;
						
						
						// Keeps the main-menu highlight on Credits for when credits close.
						selectedItem = 2;
				}
				
				
				//Back from sectors to main menu
				if(HitMenu.collider.name == "back_btn") {
				    
				    // Mouse back from the picker restores the splash camera and screen, hides
				    // credits and puts both cursors at 1. sectorNum and the Sector positions are
				    // left as they are; Play resets them on the way back in.
				    MainMenuOn = true;
					CreditsOn = false;
					LevelsOn = false;
					selectedItem = 1; //Reset
					
					SoundManagerSingleton.GetInstance().ClickSound();
				
				// Reverse of the Play swap: splash camera on, picker camera off.
				ChangeCameraInstance.cameraSplash.enabled = true;
					ChangeCameraInstance.cameraSelectScreen.enabled = false;
								
					ChangeCameraInstance.SplashScreen.gameObject.SetActiveRecursively(true);
					ChangeCameraInstance.SectorsScreen.gameObject.SetActiveRecursively(false);
						
						Credits_Object.gameObject.SetActiveRecursively(false);
				   		
				   
				   		levelSelected = 1;
				}
			    	
			}
		}
		
		
		//Click events
		Debug.Log(selectedItem);
		
		// While credits are open, the main menu is forced off each frame and the credits object
		// kept active. Closing with JoystickButton1 sets MainMenuOn, so the main-menu block just
		// after runs in this same frame.
		if(CreditsOn == true){ 
		    MainMenuOn = false; 
			Credits_Object.gameObject.SetActiveRecursively(true);//Credits
			 
			if(Input.GetKeyDown(KeyCode.JoystickButton1) && CreditsOn == true) {
					Credits_Object.gameObject.SetActiveRecursively(false);
					
					SoundManagerSingleton.GetInstance().ClickSound();
				
					MainMenuOn = true;
					CreditsOn = false;
			}
		    }
		
		
		//MainMenu from keys
		if(MainMenuOn == true) {
			    
			 // JoystickButton11 moves the highlight from 2 to 1 and JoystickButton9 from 1 to 2.
			 // Each does nothing at its end, so selectedItem stays 1 or 2.
			 if(Input.GetKeyDown(KeyCode.JoystickButton11) && selectedItem >= 2) {   
				  
			    selectedItem --;
			    
			    
			    	// The move sound plays only when the highlight actually changes.
			    	SoundManagerSingleton.GetInstance().Menu_moveSound();
				}
				
			
			if(Input.GetKeyDown(KeyCode.JoystickButton9) && selectedItem < 2) {   
				    
			     
			    	SoundManagerSingleton.GetInstance().Menu_moveSound();
			    	
			    selectedItem ++;
				}
			   
			   		
			   	//Play from JoystickButton0
			   		if(bpress == false && Input.GetKeyUp(KeyCode.JoystickButton0) && selectedItem == 1){
			   			
			   					// Play fires on the release of JoystickButton0. The press came in
			   					// an earlier frame while the picker was closed, so the picker's
			   					// GetKeyDown load tests later this frame do not see it. Starting
			   					// ButtonPressed also keeps the entry 0 release handler from acting
			   					// on this release.
			   					StartCoroutine (ButtonPressed());
			   					
			   					Debug.Log("Activado el 1_PLAY"); 
			   				
				   					SoundManagerSingleton.GetInstance().ClickSound();
				   					
				   					//Change Camera
			   					ChangeCameraInstance.cameraSplash.enabled = false;
								// Same camera and screen swap as the Play click.
								ChangeCameraInstance.cameraSelectScreen.enabled = true;
								
								ChangeCameraInstance.SplashScreen.gameObject.SetActiveRecursively(false);
								ChangeCameraInstance.SectorsScreen.gameObject.SetActiveRecursively(true);
								
								//Sectors
								SetPositionX(Sector1, 13.245f);
								SetPositionX(Sector2, 0);
								SetPositionX(Sector3, 0);
				   					
				   					sectorNum = 1;
				   					//Start Menu Ingame Selection here
			   						MainMenuOn = false;
									LevelsOn = true;
									
									CreditsOn = false;
									// Set back to 1 so Play is lit when the main menu returns.
									selectedItem = 1;
			   		}
			   		
			   		
			   	
				//Credits
				if(Input.GetKeyDown(KeyCode.JoystickButton0) && selectedItem == 2) {
			   		
			   			// Credits open on the press, not the release. CreditsOn takes effect
			   			// through the credits block in the next frame, which hides the main menu
			   			// and shows the credits object.
			   			SoundManagerSingleton.GetInstance().ClickSound();
			   			
			   			Debug.Log("Activado el 3_CREDITS");  
				        CreditsOn = true;		
				    				
				} 
			   
			   
			   
			   //Light of the Menu
				switch(selectedItem) {
				        // Applies selectedItem to the two lights every frame the main menu is on,
				        // so a key move shows at once.
				        case 2:
				            //Credits
				            light1.active = false; 
							light2.active = true; 
				            break;
				        case 1:
				             //Play
				            light1.active = true;  
							light2.active = false;
				            break;
			   	}
			     
		 }
		 
		 
		 //Logic for levels-Ingame
		 if(LevelsOn == true){
		 	
		 	
		 	//Logic for levels 
		 
		 	//SECTOR 1
			//Level 1	
		if(sectorNum == 1) {				
			
				// Joystick page changes: a JoystickButton5 release moves one page right and a
				// JoystickButton4 release one page left. Each puts the cursor on the new page's
				// first level: 1, 9 or 17.
				Debug.Log("Sector1");
				
				// Re-zeroing the other pages every frame keeps only page 1 at 13.245 while it is
				// current.
				SetPositionX(Sector2, 0);
				SetPositionX(Sector3, 0);
		
		
		if (Input.GetKeyUp(KeyCode.JoystickButton5)){	
			
						// bpress is true as soon as this returns. The page 2 block below runs in
						// this same frame with sectorNum now 2, and it then skips the same
						// JoystickButton5 release instead of moving on to page 3.
						StartCoroutine (ButtonPressed());
			
								   levelSelected = 9;
			   						SoundManagerSingleton.GetInstance().Menu_moveSound();
			   						
									//Sectors
				   					SetPositionX(Sector1, 0);
									SetPositionX(Sector2, 13.245f);
																
									
								sectorNum = 2; 
			   			}
		}
			
			
			//Logic for levels  
			//SECTOR2
			if(sectorNum == 2) {
			   			
			   				Debug.Log("Sector2");
			   				
							SetPositionX(Sector1, 0);
							SetPositionX(Sector3, 0);	
							
		
		// A JoystickButton4 release moves from page 2 back to page 1 with the cursor on 1. The
		// page 3 block below does not react, because sectorNum is now 1.
		if (Input.GetKeyUp(KeyCode.JoystickButton4)){
							levelSelected = 1;
			   						SoundManagerSingleton.GetInstance().Menu_moveSound();
			   						
							//Sectors
							SetPositionX(Sector2, 0);
								
								// The page being left is parked at 0, and its read-back x gates
								// bringing page 1 forward, as in the arrow click handlers.
								if(Sector2.gameObject.transform.position.x == 0){
								SetPositionX(Sector1, 13.245f);
								
								sectorNum = 1; 
								
								}
				
			   			} 
		
		// This is the only page move that tests bpress, and that test is what stops a page 1
		// release from carrying on to page 3. It does not start ButtonPressed itself; the page 3
		// block after it reacts only to JoystickButton4.
		if(bpress == false && Input.GetKeyUp(KeyCode.JoystickButton5)){	
			
				levelSelected = 17;
			   						SoundManagerSingleton.GetInstance().Menu_moveSound();
											//Sectors
							SetPositionX(Sector2, 0);
							SetPositionX(Sector3, 13.245f);
								
								
							sectorNum = 3;
			   			
		}
				
				
			}
				    
			//Sector3  
			if(sectorNum == 3){
			   				
			   				Debug.Log("Sector3");
			   				
							SetPositionX(Sector1, 0);
							SetPositionX(Sector2, 0);
			   
			   	if(Input.GetKeyUp(KeyCode.JoystickButton4)) {
			   						// From page 3, a JoystickButton4 release moves back to page 2
			   						// with the cursor on 9, its first level.
			   						levelSelected = 9;
			   						SoundManagerSingleton.GetInstance().Menu_moveSound();
			   						
			   						//Sectors
				   					SetPositionX(Sector3, 0);
									
									
										if(Sector3.gameObject.transform.position.x == 0) {
										SetPositionX(Sector2, 13.245f);
								
										sectorNum = 2; 
										}
				
			   			}
			   			
			}
		 	
		 	
			        //Move the selected level
					if(Input.GetKeyDown(KeyCode.JoystickButton11) && levelSelected >= 1) {
				    
				       
				        // JoystickButton11 steps the cursor down one and JoystickButton9 steps it
				        // up one. The guards keep it within 0 to 24, so stepping down from 1 lands
				        // on the back entry, 0, without changing the page.
				        levelSelected--;
				        SoundManagerSingleton.GetInstance().Menu_moveSound();
				        
				    }
				    
				    
				// Stops at 24, the last level of page 3.
				if(Input.GetKeyDown(KeyCode.JoystickButton9) && levelSelected < 24) {
				        
				        
				        levelSelected++;
				        SoundManagerSingleton.GetInstance().Menu_moveSound();
				    
				}
		 	
		 	
				//SECTOR 2
				if(Input.GetKeyDown(KeyCode.JoystickButton9) && levelSelected == 9){//Transition between 8 to 9
				    	
								// These page changes run after the one-step moves in the same
								// frame, so they test the value after the step. A JoystickButton9
								// press on 8 gives 9 and brings page 2 forward; a press that
								// starts on 9 gives 10 and does not match.
								SetPositionX(Sector1, 0);
								SetPositionX(Sector2, 13.245f);
								
								
								sectorNum = 2; 
				
			}
				    
				    
				    if(Input.GetKeyDown(KeyCode.JoystickButton11) && levelSelected == 8){//Transition between 9 to 8
				    	
								// Stepping down from 9 to 8 returns to page 1. Sector2 is parked
								// first and its read-back x gates the move.
								SetPositionX(Sector2, 0);
								
								if(Sector2.gameObject.transform.position.x == 0) {
								SetPositionX(Sector1, 13.245f);
								
								sectorNum = 1; 
								}
				
			}
				    
				    
				     if(Input.GetKeyDown(KeyCode.JoystickButton9) && levelSelected == 17){//Transition between 16 to 17
				    	
								// Stepping up from 16 to 17 brings page 3 forward and parks page
								// 2.
								SetPositionX(Sector2, 0);
								SetPositionX(Sector3, 13.245f);
								
								
							sectorNum = 3;
				
			}
				    
				    
				     if(Input.GetKeyDown(KeyCode.JoystickButton11) && levelSelected == 16){//Transition between 17 to 16
				    	
								// Stepping down from 17 to 16 returns to page 2, with the same
								// park-and-read-back of page 3.
								SetPositionX(Sector3, 0);
								
								if(Sector3.gameObject.transform.position.x == 0) {
								SetPositionX(Sector2, 13.245f);
								
								sectorNum = 2; 
								}
				
			}
				    
				    
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 1) {   
					
					    // JoystickButton10 moves from the first four levels of a page to the
					    // matching level of its second four, for example 1 to 5, 9 to 13 and 17 to
					    // 21. No result matches a later test in the same direction, so one press
					    // moves at most once, and the page never changes.
					    levelSelected+=4; 
					    SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 2) {   
					   
					     levelSelected+=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 3) {   
					  
					    levelSelected+=4; 
					     
					     SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 4) {   
					 
					     levelSelected+=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					// JoystickButton8 moves from the second four levels of page 1 back to the
					// first four: 5 to 1 through 8 to 4.
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 5) {   
					
					    levelSelected-=4; 
					    SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 6) {   
					   
					     levelSelected-=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 7) {   
					  
					    levelSelected-=4; 
					     
					     SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 8) {   
					 
					     levelSelected-=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					// Same four-step move on page 2: 9 to 12 go to 13 to 16.
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 9) {   
					
					    levelSelected+=4; 
					    SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 10) {   
					   
					     levelSelected+=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 11) {   
					  
					    levelSelected+=4; 
					     
					     SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 12) {   
					 
					     levelSelected+=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					// Page 2 back moves: 13 to 16 go to 9 to 12.
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 13) {   
					
					    levelSelected-=4; 
					    SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 14) {   
					   
					     levelSelected-=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 15) {   
					  
					    levelSelected-=4; 
					     
					     SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 16) {   
					 
					     levelSelected-=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					// Page 3 moves: 17 to 20 go to 21 to 24, and the JoystickButton8 tests below
					// send 21 to 24 back to 17 to 20.
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 17) { 
					
					    levelSelected+=4; 
					    
					    SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 18) {   
					   
					     levelSelected+=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 19) {   
					  
					    levelSelected+=4; 
					     
					     SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected == 20) {   
					 
					     levelSelected+=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 21) {   
					
					    levelSelected-=4; 
					    SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 22) {   
					   
					     levelSelected-=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 23) {   
					  
					    levelSelected-=4; 
					     
					     SoundManagerSingleton.GetInstance().Menu_moveSound();
					}
					
					if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected == 24) {   
					 
					     levelSelected-=4; 
					      
					      SoundManagerSingleton.GetInstance().Menu_moveSound();
					} 
					
					
					//Back from ingame sectors to main menu
					if(Input.GetKeyDown(KeyCode.JoystickButton1) && LevelsOn == true) {
				    
					    	// JoystickButton1 leaves the picker from any entry. LevelsOn goes
					    	// false here, but the switch below still runs this frame because the
					    	// enclosing test was already passed. The LevelsOn == true part of each
					    	// load test is what stops a JoystickButton0 press in this frame from
					    	// also loading a level.
					    	MainMenuOn = true;
							CreditsOn = false;
							LevelsOn = false;
					
								SoundManagerSingleton.GetInstance().ClickSound();
								// Same swap back to the splash camera and screen as the mouse
								// back.
								ChangeCameraInstance.cameraSplash.enabled = true;
								ChangeCameraInstance.cameraSelectScreen.enabled = false;
							
								ChangeCameraInstance.SplashScreen.gameObject.SetActiveRecursively(true);
								ChangeCameraInstance.SectorsScreen.gameObject.SetActiveRecursively(false);
									
									Credits_Object.gameObject.SetActiveRecursively(false);
											
									
									//Sectors
									SetPositionX(Sector1, 13.245f);
									// Unlike the mouse back, this also resets the page layout,
									// sectorNum and both cursors to the state Start leaves.
									SetPositionX(Sector2, 0);
									SetPositionX(Sector3, 0);
				   					
				   					sectorNum = 1;
					    					levelSelected = 1;
					    					selectedItem=1;
				   		
					}
					
					
					//Light to Menu
					switch(levelSelected) { 
				        // Each case lights the highlight for the cursor and, on a JoystickButton0
				        // press, loads that level if it is unlocked. For level N above 1, the
				        // MenuLevelLock.levelReached field named for N-1 must equal N-1; level 1
				        // has no test. Levels 8, 16 and 24 also need the coin total above a fixed
				        // number.
				        case 24:
				            //levels24
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = true;  
								
								
								// Level 24 needs level 23 reached and more than 214 coins in
								// total: 214 leaves it locked and 215 opens it.
								if(MenuLevelLock.levelReached23 == 23){
								
								if(allcoins > 214) {
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															// Loads "l24", the scene a click on l24_col loads.
															Application.LoadLevel("l"+levelSelected);
															
								}
							}
						}	
								
				            break;
				            //-------------------------------------
				            case 23:
				            //levels23
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = true;  
								l24.active = false;
								
								
								// Level 23 needs the value named for 22 to equal 22 exactly, with
								// no coin test.
								if(MenuLevelLock.levelReached22 == 22){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 22:
				            //levels22
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = true;  
								l23.active = false;
								l24.active = false;
								
								
								// Level 22 needs the value named for 21 to equal 21.
								if(MenuLevelLock.levelReached21 == 21){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				} 
								
				            break;
				            //-------------------------------------
				            case 21:
				            //levels21
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = true;  
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 21 needs the value named for 20 to equal 20.
								if(MenuLevelLock.levelReached20 == 20){ 
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 20:
				            //levels20
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = true;  
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 20 needs the value named for 19 to equal 19.
								if(MenuLevelLock.levelReached19 == 19){  
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break; 
				            //-------------------------------------
				            case 19:
				            //levels19
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = true;  
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached18 == 18){  
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 18:
				            //levels18
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = true;  
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 18 needs the value named for 17 to equal 17.
								if(MenuLevelLock.levelReached17 == 17){  
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 17:
				            //levels17
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = true;  
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 17 is the first entry of page 3 and needs the value named
								// for 16 to equal 16.
								if(MenuLevelLock.levelReached16 == 16){  
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 16:
				            //levels16
				            back_btn.active = false; 
				            
								l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = true;  
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 16 needs level 15 reached and more than 136 coins, so a
								// total of 137 is the least that opens it.
								if(MenuLevelLock.levelReached15 == 15){
									
									if(allcoins > 136) {
										if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															Application.LoadLevel("l"+levelSelected);
															
								}
							}
						}	  
								
				            break;
				            //-------------------------------------
				            case 15:
				            //levels15
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = true;  
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached14 == 14){
									
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															// Level 15 loads its intro scene, so the name built
															// here is l15_intro.
															Application.LoadLevel("l"+levelSelected+"_intro");
															
								}
							}
								
				            break;
				            //-------------------------------------
				            case 14:
				            //levels14
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = true;  
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached13 == 13){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					} 
				}
								
				            break;
				            //-------------------------------------
				            case 13:
				            //levels13
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = true;  
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached12 == 12){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				             //-------------------------------------
				            case 12:
				            //levels12
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = true;  
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached11 == 11){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															// Level 12 also goes through an intro scene, so the
															// name built here is l12_intro.
															Application.LoadLevel("l"+levelSelected+"_intro");
															
								}
							}
								
				            break;
				            //-------------------------------------
				            case 11:
				            //levels11
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = true;  
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached10 == 10){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 10:
				            //levels10
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = true;  
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 10 needs the value named for 9 to equal 9 and loads l10.
								if(MenuLevelLock.levelReached9 == 9){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 9:
				            //levels9
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = true;  
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 9, the first entry of page 2, needs the value named for 8
								// to equal 8.
								if(MenuLevelLock.levelReached8 == 8){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
										SoundManagerSingleton.GetInstance().ClickSound();
							Application.LoadLevel("l"+levelSelected);
					}
				}
								
				            break;
				            //-------------------------------------
				            case 8:
				            //levels8
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = true;  
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 8 needs level 7 reached and more than 67 coins in total,
								// and it loads l8_intro by a fixed name.
								if(MenuLevelLock.levelReached7 == 7){
									
									
									if(allcoins > 67) {
										if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															Application.LoadLevel("l8_intro");
															
								}
							}
						}	
								
				            break;
				            //-------------------------------------
				            case 7:
				            //levels7
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = true;  
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								// Level 7 builds its name directly, giving l7.
								if(MenuLevelLock.levelReached6 == 6){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
														Application.LoadLevel("l"+levelSelected);
					}
				} 	
					
				            break;
				            //-------------------------------------
				            case 6:
				            //levels6
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = true;  
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached5 == 5){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															// Levels 3 to 6 load a _remake scene; here the name
															// built is l6_remake.
															Application.LoadLevel("l"+levelSelected+"_remake");
															
					}
				}
								
				            break;
				            //-------------------------------------
				            case 5:
				            //levels5
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = true;  
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached4 == 4){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															Application.LoadLevel("l"+levelSelected+"_remake");
															
					}
				}
								
				            break;
				            //-------------------------------------
				            case 4:
				            //Levels4
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = true;  
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached3 == 3){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															Application.LoadLevel("l"+levelSelected+"_remake");
															
					}
				}
					
				            break;
				            //-------------------------------------
				            case 3:
				            //Levels3
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = false;
								l3.active = true;  
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached2 == 2){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															// Level 3 needs level 2 reached and loads l3_remake.
															Application.LoadLevel("l"+levelSelected+"_remake");
															
					}
				}
								
				            break;
				            //-------------------------------------
				            case 2:
				            //Levels2
				            back_btn.active = false; 
				            
				            	l1.active = false;
								l2.active = true;  
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
								if(MenuLevelLock.levelReached1 == 1){
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															// Level 2 opens l2_intro by a fixed name once the
															// value named for 1 equals 1.
															Application.LoadLevel("l2_intro");
															
					}
				}
								
				            break;
				            //-------------------------------------
				            case 1:
				            //Levels1
				            back_btn.active = false; 
				            
				            	l1.active = true;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
									// Level 1 has no unlock test and always loads lintro on a
									// JoystickButton0 press.
									if(Input.GetKeyDown(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
															Application.LoadLevel("lintro");
															
					}
								
				            break;
				            //-------------------------------------
				            case 0:
				            //levels0
				            back_btn.active = true; 
				            
				            	// Entry 0 is the back entry: back_btn is lit and all 24 level
				            	// highlights are off.
				            	l1.active = false;
								l2.active = false;
								l3.active = false;
								l4.active = false;
								l5.active = false;
								l6.active = false;
								l7.active = false;
								l8.active = false;
								l9.active = false;
								l10.active = false;
								l11.active = false;
								l12.active = false;
								l13.active = false;
								l14.active = false;
								l15.active = false;
								l16.active = false;
								l17.active = false;
								l18.active = false;
								l19.active = false;
								l20.active = false;
								l21.active = false;
								l22.active = false;
								l23.active = false;
								l24.active = false;
								
								
									// A JoystickButton0 release on the back button returns to the
									// main menu. The main menu, which fires Play on a release, has
									// already run this frame, so the same release does not reopen
									// the picker however long the button was held.
									if(bpress == false && Input.GetKeyUp(KeyCode.JoystickButton0) && LevelsOn == true) {
				   											
				   											// ButtonPressed keeps bpress true for 0.1 s, so the
				   											// main menu's Play test, which needs bpress false,
				   											// ignores JoystickButton0 releases in that window.
				   											StartCoroutine (ButtonPressed());
				   											
				   											SoundManagerSingleton.GetInstance().ClickSound();
				   											
				   											 
								ChangeCameraInstance.cameraSplash.enabled = true;
								ChangeCameraInstance.cameraSelectScreen.enabled = false;
								
								ChangeCameraInstance.SplashScreen.gameObject.SetActiveRecursively(true);
								ChangeCameraInstance.SectorsScreen.gameObject.SetActiveRecursively(false);
									
									Credits_Object.gameObject.SetActiveRecursively(false);
											
																
											MainMenuOn = true;
											CreditsOn = false;
											LevelsOn = false;
					    					
					    					selectedItem = 1; //Reset
				    								
				    					// The cursor goes to 1, so the next Play opens on level 1
				    					// rather than on the back entry. sectorNum and the page
				    					// positions stay as they are until Play resets them.
				    					levelSelected = 1;
					}
								
				            break;
					       //-------------------------------------   
					            
			    }
		        
		}
	
	}
}
