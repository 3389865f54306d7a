using UnityEngine;

/// <summary>
/// Drives the main menu and the level menu. The four flags decide which block runs each frame. The
/// blocks run in source order, so a flag set in an earlier block takes effect later in the same
/// frame.
/// </summary>
[System.Serializable]
public class Menu_Keyboard : MonoBehaviour
{
	//El 1 será el Start, el 2 Credtis y el 3 Options
	public int selectedItem;
	public int levelSelected;
	public GameObject Config_Object;
	public GameObject Credits_Object;
	//Indicadores del 1er menu
	public GameObject light1;
	public GameObject light2;
	public GameObject light3;
	//Indicadores del mundo
	public GameObject l1;
	public GameObject l2;
	public GameObject l3;
	public GameObject l4;
	//Control de acción
	public bool MainMenuOn = true;
	public bool CreditsOn = false;
	public bool OptionsOn = false;
	public bool LevelsOn = false;
	// The stick's vertical axis in the last main menu frame.
	float lastVertical;

	/// <summary>
	/// Overrides whatever the Inspector holds, so the scene always opens on the main menu with item
	/// 1 and level 1 highlighted.
	/// </summary>
	void Start ()
	{
		selectedItem = 1;
		levelSelected = 1;
		Config_Object.SetActiveRecursively(false);
		Credits_Object.SetActiveRecursively(false);
		light1.active = true;
		light2.active = false;
		light3.active = false;
		
		l1.active = true;
		l2.active = false;
		l3.active = false;
		l4.active = false;
		
		CreditsOn = false;
		OptionsOn = false;
		MainMenuOn = true;
		LevelsOn = false;
	}

	void Update ()
	{
		Debug.Log(selectedItem);
		
		//Activa el Credits
		if(CreditsOn == true)
		{
			// Cleared on every frame the panel is open, so main menu navigation stays frozen until
			// the panel is closed.
			MainMenuOn = false;
			Credits_Object.SetActiveRecursively(true);
			Config_Object.SetActiveRecursively(false);
			
			//Al pulsar C o el botón 1 del mando vuelves al menu principal
			if(Input.GetKeyDown(KeyCode.C) && CreditsOn == true)
			{
				Credits_Object.SetActiveRecursively(false);
				// The main menu block below runs in this same frame. It reads only A, Z, Space,
				// stick and pad buttons, so this C press moves nothing.
				MainMenuOn = true;
				CreditsOn = false;
			}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton1) && CreditsOn == true)
			{
				Credits_Object.SetActiveRecursively(false);
				MainMenuOn = true;
				CreditsOn = false;
			}
		}
		
		//Activa el Config
		if(OptionsOn == true)
		{
			MainMenuOn = false;
			Config_Object.SetActiveRecursively(true);
			Credits_Object.SetActiveRecursively(false);
			
			//Al pulsar C o el botón 1 del mando vuelves al menu principal
			if(Input.GetKeyDown(KeyCode.C) && OptionsOn == true)
			{
				Config_Object.SetActiveRecursively(false);
				MainMenuOn = true;
				OptionsOn = false;
			}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton1) && OptionsOn == true)
			{
				Config_Object.SetActiveRecursively(false);
				MainMenuOn = true;
				OptionsOn = false;
			}
		}
		
		//Control de las luces del menu principal
		if(MainMenuOn == true)
		{
			// selectedItem stays within 1..3. Each guard stops one step before leaving that range.
			if(Input.GetKeyDown(KeyCode.A) && selectedItem >= 2){selectedItem--;}
			if(Input.GetKeyDown(KeyCode.Z) && selectedItem < 3){selectedItem++;}
			if(Input.GetKeyDown(KeyCode.Space) && selectedItem == 1)
			{
				Debug.Log("Activado el 1_PLAY");
				// The level block further down runs in this same frame, so the level highlight is
				// drawn at once.
				MainMenuOn = false;
				LevelsOn = true;
			}
			
			if(Input.GetKeyDown(KeyCode.Space) && selectedItem == 2)
			{
				Debug.Log("Activado el 2_CREDITS");
				// The Credits panel is only shown on the next frame, because its block sits above
				// this one.
				CreditsOn = true;
			}
			
			if(Input.GetKeyDown(KeyCode.Space) && selectedItem == 3)
			{
				Debug.Log("Activado el 3_OPTIONS");
				OptionsOn = true;
			}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton8) && selectedItem >= 2){selectedItem--;}
			// The stick moves one step when it is tilted, as a press does; it must come back
			// before it moves again.
			if(Input.GetAxisRaw("Vertical") > 0 && lastVertical <= 0 && selectedItem >= 2){selectedItem--;}
			if(Input.GetKeyDown(KeyCode.JoystickButton10) && selectedItem < 3){selectedItem++;}
			if(Input.GetAxisRaw("Vertical") < 0 && lastVertical >= 0 && selectedItem < 3){selectedItem++;}
			lastVertical = Input.GetAxisRaw("Vertical");
			
			if(Input.GetKeyDown(KeyCode.JoystickButton0) && selectedItem == 1)
			{
				Debug.Log("Activado el 1_PLAY");
				MainMenuOn = false;
				LevelsOn = true;
			}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton0) && selectedItem == 2)
			{
				Debug.Log("Activado el 2_CREDITS");
				CreditsOn = true;
			}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton0) && selectedItem == 3)
			{
				Debug.Log("Activado el 3_OPTIONS");
				OptionsOn = true;
			}
			
			// Exactly one light is kept on. Any value outside 1..3 leaves the lights unchanged.
			switch (selectedItem)
			{
				case 3:
					light1.active = false;
					light2.active = false;
					light3.active = true;
					break;
					
				case 2:
					light1.active = false;
					light2.active = true;
					light3.active = false;
					break;
					
				case 1:
					light1.active = true;
					light2.active = false;
					light3.active = false;
					break;
			}
		}
		
		//Control de las luces del menu de los niveles
		if(LevelsOn == true)
		{
			// levelSelected stays within 1..4, matching the four level lights.
			if(Input.GetKeyDown(KeyCode.A) && levelSelected >= 2){levelSelected--;}
			if(Input.GetKeyDown(KeyCode.Z) && levelSelected < 4){levelSelected++;}
			
			//Al pulsar C o el botón 1 del mando vuelves al menu anterior
			if(Input.GetKeyDown(KeyCode.C) && LevelsOn == true)
			{
				// levelSelected is not reset, so reopening Play shows the last highlighted level.
				MainMenuOn = true;
				OptionsOn = false;
				LevelsOn = false;
			}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton8) && levelSelected >= 2){levelSelected--;}
			if(Input.GetKeyDown(KeyCode.JoystickButton10) && levelSelected < 4){levelSelected++;}
			
			if(Input.GetKeyDown(KeyCode.JoystickButton1) && LevelsOn == true)
			{
				MainMenuOn = true;
				OptionsOn = false;
				LevelsOn = false;
			}
			
			switch (levelSelected)
			{
				case 4:
					l1.active = false;
					l2.active = false;
					l3.active = false;
					l4.active = true;
					break;
					
				case 3:
					l1.active = false;
					l2.active = false;
					l3.active = true;
					l4.active = false;
					break;
					
				case 2:
					l1.active = false;
					l2.active = true;
					l3.active = false;
					l4.active = false;
					break;
					
				case 1:
					l1.active = true;
					l2.active = false;
					l3.active = false;
					l4.active = false;
					break;
			}
		}
	}
}
