/*
 * Stores SavedLevel7 as 7 in PlayerPrefs when Player-tagged colliders enter.
 */
using UnityEngine;

[System.Serializable]
public class Level7_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel7",7);
			
		}
	}

}
