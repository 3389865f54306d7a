/*
 * Stores SavedLevel3 as 3 in PlayerPrefs and logs it when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level3_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){
		
		if(other.gameObject.tag == "Player"){
			
			PlayerPrefs.SetInt("SavedLevel3",3);
			Debug.Log("SavedLevel = 3");
			
		}
	}
	
}
