/*
 * Stores SavedLevel4 as 4 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level4_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){
		
		if(other.gameObject.tag == "Player"){
			
			PlayerPrefs.SetInt("SavedLevel4",4);
			
		}
	}
	
}
