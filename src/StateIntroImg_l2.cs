/*
 * Plays a timed intro of three images on one GUITexture, with sounds and fades, then loads the
 * level given by fadeout.cargaNivel. The Start coroutine sets the timing and counts down the
 * static imageTotal. Each frame, Update shows the texture that matches that counter and loads the
 * level once it reaches 0. Once buttonON is set, touch, joystick or Jump input can skip ahead, and
 * OnGUI uses loadNextScene to choose between the skip hint and the loading label.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class StateIntroImg_l2 : MonoBehaviour
{
	public GUITexture myGUItexture;

	public Texture2D image1;
	public Texture2D image2;
	public Texture2D image3;

	private bool buttonON;
	[System.NonSerialized]
	public static int imageTotal = 3;

	public AudioClip appearImgSound;
	public AudioClip appearImgSound_agudo;
	public AudioClip appearImgSound_grave;

	public Fadeout fadeout;
	private int loadNextScene = 1;

public GUISkin MenuSkin;

//Mostramos el logo variable al comienzo de el juego
	public IEnumerator Start () {
		buttonON = false;
		Time.timeScale=1;
		loadNextScene=1;
		imageTotal = 3;
// 		Collect the current screen sice
		float H = Screen.height;
		float W = Screen.width;

// 		Calculate the ratio between the screen width and height
		float Ratio = W/H;	
		Debug.Log(Ratio);

//If the screen is proportionally lower, it has panoramic screen
		if (Ratio < 1.5f) {
			Rect inset = myGUItexture.pixelInset;
			inset.width = -200;
			inset.x = (Screen.width/2)+100;
			inset.y = Screen.height/2;
			myGUItexture.pixelInset = inset;
			Debug.Log("Panoramic_Screen");
		}

		if (Ratio >= 1.5f) {
			Rect inset = myGUItexture.pixelInset;
			inset.x = Screen.width/2;
			inset.y = Screen.height/2;
			myGUItexture.pixelInset = inset;
			Debug.Log("NO_Panoramic_Screen");
		}

		yield return new WaitForSeconds(0.1f);
		buttonON = true;
		audio.PlayOneShot(appearImgSound);

		// The fade lasts 2 seconds and raises alpha from 0 to 1. After it and a 1 s wait, the
		// counter drops to 2, which shows image2.
		yield return StartCoroutine(Fade(0, 1, 2));
		yield return new WaitForSeconds(1);

		buttonON = true;
		imageTotal --;
		audio.PlayOneShot(appearImgSound_agudo);

		yield return new WaitForSeconds(1.5f);
		imageTotal --;
		audio.PlayOneShot(appearImgSound_grave);

		// This second fade starts again from alpha 0, so image1 drops to invisible and then fades
		// back in.
		yield return StartCoroutine(Fade(0, 1, 2));

		yield return new WaitForSeconds(2);
		// Update sees the counter at 0 and loads the level, so loadNextScene = 2 only changes
		// which label OnGUI draws.
		imageTotal --;
		loadNextScene = 2;
	}

	
	public void Update () {
		if(buttonON==true){
			if(Input.GetKey(KeyCode.Joystick1Button0)){
				loadNextScene = 2;
				Application.LoadLevel(fadeout.cargaNivel);
			}
			
			if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began) {
					loadNextScene = 2;
					Application.LoadLevel(fadeout.cargaNivel);
			}
			
			if(Application.isWebPlayer || Application.isEditor){				
				if (Input.GetButton ("Jump")){
					loadNextScene = 2;
					Application.LoadLevel(fadeout.cargaNivel);
				}
			}
		}

		// Values 3, 2 and 1 select image3, image2 and image1. The value 0 loads the level, and any
		// other value leaves the texture unchanged.
		switch(imageTotal){
			case 3:
			myGUItexture.texture = image3;
			break;
			case 2:
			myGUItexture.texture = image2;
			break;
			case 1:
			myGUItexture.texture = image1;
			break;
			case 0:
			Application.LoadLevel(fadeout.cargaNivel);
			break;
		}

	}
	
	
	//Temporitation before we switch off the image
	public IEnumerator nextImage(){
		// The counter drops at once, and the half-second wait only delays when the coroutine
		// finishes.
		imageTotal --;
		yield return new WaitForSeconds(.5f);
	}
	
	public IEnumerator Fade(float startLevel, float endLevel, float duration) {
		// With duration 2, speed is 0.5, so t reaches 1 after about 2 s of frame time. The last
		// alpha written comes from the last t below 1.
		float speed = 1.0f/duration;
		float t = 0;
		while (t < 1.0f) {
			float alpha = Mathf.Lerp(startLevel, endLevel, t);
			Color color = myGUItexture.color;
			color.a = alpha;
			myGUItexture.color = color;
			yield return null;
			t += Time.deltaTime * speed;
		}
	}
	
	public void OnGUI(){
		GUI.skin = MenuSkin;
		if(loadNextScene == 1) GUI.Label(new Rect ((Screen.width / 2) -195,Screen.height - 35, 550, 50), "Touch the screen or push button 2 to Skip");
		if(loadNextScene == 2) GUI.Label(new Rect ((Screen.width / 2) -35, Screen.height - 35, 150, 50), "Loading...");
	}
}
