/*
 * Stores SavedLevel8 as 8 in PlayerPrefs when Player-tagged colliders enter.
 */
using UnityEngine;

[System.Serializable]
public class Level8_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel8",8);
			
		}
	}

}
