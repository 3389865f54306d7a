using UnityEngine;

[System.Serializable]
public class change_camera_ingame : MonoBehaviour
{
	public	Camera	Camera1; //************  READ DESCRIPTION VAR ***********
	public	Camera	Camera2; //************  READ DESCRIPTION VAR ***********
	public	GUISkin			MenuSkin; //************  READ DESCRIPTION VAR ***********
	public	GUIStyle	style; //************  READ DESCRIPTION VAR ***********
	
	public	GameObject	Interferences; //************  READ DESCRIPTION VAR ***********
	
	[System.NonSerialized]
	public static	int	billboardcam = 1; //************  READ DESCRIPTION VAR ***********
	
	void  Start (){	
			
		Interferences.SetActive( false ); 
		// billboardcam is static and outlives scene loads, so it is reset here to match Camera1
		// being enabled.
		billboardcam = 1;
		Camera1.enabled = true;
		Camera2.enabled = false;
		style.normal.textColor = Color.green; // So all samples in this project have green letters
	}

	// to detect enter or exit of collider, physics system required else nothing happens
	
	void OnTriggerEnter(Collider otroObjeto)
	{

		// Each entry into a "changecam" trigger toggles between the two cameras, so passing
		// through twice returns to Camera1.
		if(otroObjeto.tag=="changecam"){
			
			if(Camera1.enabled == true){
				
					Camera1.enabled = false;
					Camera2.enabled = true;					
					billboardcam = 2;					
					// Interferences are shown only while Camera2 is active, and billboardcam
					// mirrors which camera is on for other scripts.
					Interferences.SetActive( true ); 
			}else{
					Camera1.enabled = true;
					Camera2.enabled = false;					
					billboardcam = 1;					
					Interferences.SetActive( false ); 
			}
			
		}	
	}
	
	void  OnGUI (){
	    float Resolucion;
	    Resolucion = Screen.height;
	    GUI.skin = MenuSkin;

		// The label size steps with screen height; heights of exactly 500, 599, 700 or 810, or
		// 1200 and above, match no band and draw no label.
		if(billboardcam==2){
		
		if(Resolucion <500)
		GUI.Label (new Rect(50, Screen.height-70, 300, Screen.height), "Aux Cam", style);
		if(Resolucion <599 && Resolucion >500)
		GUI.Label (new Rect(60, Screen.height-80, 300, Screen.height), "Aux Cam", style);
		if(Resolucion <700 && Resolucion >599)
		GUI.Label (new Rect(70, Screen.height-90, 300, Screen.height), "Aux Cam", style);
		if(Resolucion <810 && Resolucion >700)
		GUI.Label (new Rect(80, Screen.height-100, 300, Screen.height), "Aux Cam", style);
		if(Resolucion <1200 && Resolucion >810)
		GUI.Label (new Rect(100, Screen.height-120, 340, Screen.height), "Aux Cam", style);
		
		}
		
	}
	
	
}
