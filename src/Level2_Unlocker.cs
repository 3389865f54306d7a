/*
 * Stores SavedLevel2 as 2 in PlayerPrefs and logs it when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level2_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){
		
		if(other.gameObject.tag == "Player"){
			
			PlayerPrefs.SetInt("SavedLevel2",2);
			Debug.Log("SavedLevel = 2");
			
		}
	}
	
}
