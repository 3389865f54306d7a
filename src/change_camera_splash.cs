using UnityEngine; 

[System.Serializable]  
public class change_camera_splash : MonoBehaviour {
	 
//Crear las variables de cada escena y objeto a ocultar e instanciar
	public Camera cameraSplash;
	public Camera cameraSelectScreen;
	public GameObject SplashScreen;
	public GameObject SectorsScreen;
	
	
	
//Objetos y camaras ocultas	
	
    public virtual void  Start (){
    // A death coroutine can leave timeScale at 0.2 if the scene changes mid-slowdown, so it is
    // reset to normal speed here.
    Time.timeScale = 1;
	cameraSplash.enabled = true;
	cameraSelectScreen.enabled = false;
	// Starts with the sector screen hidden, so Z always toggles from the splash first.
	SectorsScreen.gameObject.SetActiveRecursively (false);
	}
	 
	 
//Condición para camara en el update
	 
	public virtual void  Update (){ 
	
	bool DejarPasar = true;
	if ( Input.GetKeyDown(KeyCode.Z)) {
		// Only one of the two cameras is enabled at a time, so each Z press flips between splash
		// and sector screen.
		if (cameraSplash.enabled == DejarPasar ){
			SplashScreen.gameObject.SetActiveRecursively (false);
			SectorsScreen.gameObject.SetActiveRecursively (true);
			cameraSelectScreen.enabled = true;
			cameraSplash.enabled = false; 
		} else if (cameraSelectScreen.enabled == DejarPasar ){
			SplashScreen.gameObject.SetActiveRecursively (true);
			SectorsScreen.gameObject.SetActiveRecursively (false);
			cameraSplash.enabled = true;
			cameraSelectScreen.enabled = false;
		}
	}
}
	
	
}
