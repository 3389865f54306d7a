/*
 * Stores SavedLevel15 as 15 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level15_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel15",15);
			
		}
	}

}
