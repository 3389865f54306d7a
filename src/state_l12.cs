/*
 * Sets the shared TranslateObj.activarMov flag when the Player enters this trigger.
 */
using UnityEngine;

public class state_l12 : MonoBehaviour
{
	void Start(){
		
	}
	
	void Update(){

	}
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
			
			TranslateObj.activarMov = true;

		}
	}
	
	
}
