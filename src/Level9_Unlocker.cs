/*
 * Stores SavedLevel9 as 9 in PlayerPrefs when Player-tagged colliders enter.
 */
using UnityEngine;

[System.Serializable]
public class Level9_Unlocker : MonoBehaviour
{

	public void OnTriggerEnter( Collider other){

		if(other.gameObject.tag == "Player"){

			PlayerPrefs.SetInt("SavedLevel9",9);
			
		}
	}

}
