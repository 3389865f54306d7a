/*
 * Stores SavedLevel14 as 14 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level14_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel14",14);
			
		}
	}

}
