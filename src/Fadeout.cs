using UnityEngine;
using System.Collections;

/// <summary>
/// Fades the screen to black over fadeTime seconds, then loads cargaNivel.
/// </summary>
public class Fadeout : MonoBehaviour
{
	public string cargaNivel;
	public Texture2D black;
	
	private float fadeTime = 1f;
	private float alpha;
	
	public IEnumerator fadeOut(){
		for (float t = 0; t < fadeTime; t += Time.deltaTime) {
			alpha = t / fadeTime;
			yield return null;
		}
		Application.LoadLevel(cargaNivel);
	}
	
	void OnGUI(){
		if (alpha > 0) {
			GUI.color = new Color(0, 0, 0, alpha);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), black);
			GUI.color = Color.white;
		}
	}
}
