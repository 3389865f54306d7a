/*
 * Stores SavedLevel5 as 5 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level5_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){
		
		if(other.gameObject.tag == "Player"){
			
			PlayerPrefs.SetInt("SavedLevel5",5);
			
		}
	}
	
}
