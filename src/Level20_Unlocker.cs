/*
 * Stores SavedLevel20 as 20 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level20_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel20",20);
			
		}
	}

}
