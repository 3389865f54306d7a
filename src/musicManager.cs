/*
 * Bgm plays the bgm1 clip on this object's AudioSource; ClearStageSound stops it.
 */
using UnityEngine;

[System.Serializable]
public class musicManager : MonoBehaviour {
	//Música en 'clips'
	public AudioClip bgm1;
	
	public virtual void Bgm(){
		audio.clip = bgm1;
		audio.Play ();
	}
	public virtual void ClearStageSound(){
		audio.Stop();
	}
}
