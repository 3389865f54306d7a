/*
 * Stores SavedLevel10 as 10 in PlayerPrefs when a Player-tagged collider enters.
 */
using UnityEngine;

[System.Serializable]
public class Level10_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel10",10);
			
		}
	}

}
