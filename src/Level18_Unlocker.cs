/*
 * Stores SavedLevel18 as 18 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level18_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel18",18);
			
		}
	}

}
