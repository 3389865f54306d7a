/*
 * Stores SavedLevel1 as 1 in PlayerPrefs and logs it when a Player-tagged collider enters.
 */
using UnityEngine;


[System.Serializable]
public class Level1_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){
	
		if(other.gameObject.tag == "Player"){
		
			PlayerPrefs.SetInt("SavedLevel1",1);
			Debug.Log("SavedLevel = 1");
			
		}
	}
	
}
