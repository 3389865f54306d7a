/*
 * Runs an end screen. A held joystick button, a new touch, or the Jump button in the web player or
 * editor sets GUIswitch and loads the level held in fadeout.cargaNivel. OnGUI shows a prompt until
 * the flag is set, then a loading label.
 */
using UnityEngine;

public class state_end : MonoBehaviour
{
	
	public GUISkin MenuSkin;
	public Fadeout fadeout;
	
	
	public bool GUIswitch = false;
	
   
   void Update()
   {
    	 
   if (Input.GetKey (KeyCode.Joystick1Button0)) {
         	GUIswitch = true;
    		Application.LoadLevel(fadeout.cargaNivel);
    	 }
    	 
   if ( Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began){
   			GUIswitch = true;
    		Application.LoadLevel(fadeout.cargaNivel);
   }
   
   // The Jump button is only read in web player or editor builds.
   if (Application.isWebPlayer || Application.isEditor){	
	   if (Input.GetButton ("Jump"))
	   	{
	   			GUIswitch = true;
	    		Application.LoadLevel(fadeout.cargaNivel);
	   	}
   }
    	 
   }
   
   void OnGUI()
   {
   
   		GUI.skin = MenuSkin;
   
   		if(!GUIswitch){
   		
   		// The label starts 235 px left of centre and 35 px above the bottom edge.
   		GUI.Label(new Rect(Screen.width / 2 - 235, Screen.height - 35, 550, 50), "Touch the screen or push button 2 to continue");
   		
   		}
   		
   		if(GUIswitch == true){
   					GUI.Label(new Rect(Screen.width / 2 - 35, Screen.height - 35, 150, 50), "Loading...");
    			}
   	
   		
   }
}
