/*
 * Stores SavedLevel6 as 6 in PlayerPrefs when Player-tagged colliders enter.
 */
using UnityEngine;

[System.Serializable]
public class Level6_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel6",6);
			
		}
	}

}
