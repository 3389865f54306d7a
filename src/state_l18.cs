/*
 * Runs a switch that plays particles and a sound and shows its ON model when the Player enters.
 * Update then sets TranslateObj.activarMov on every frame while the ON object is active.
 */
using UnityEngine;

public class state_l18 : MonoBehaviour
{
	public GameObject interruptorON;
	public GameObject interruptorOFF;
	public ParticleSystem _particles;
	
	void Start(){
	
		interruptorON.gameObject.active= false;
		interruptorOFF.gameObject.active= true;
	
	}
	
	void Update(){
		if(interruptorON.gameObject.active == true){
			TranslateObj.activarMov = true;
		}
	}
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
			
			Instantiate(_particles, transform.position, transform.rotation);
			
			SoundManagerSingleton.GetInstance().InterruptorSound();
			
			interruptorOFF.gameObject.active= false;
			interruptorON.gameObject.active= true;
		}
	}
}
