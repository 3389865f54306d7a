/*
 * Runs a switch. When the Player enters, it plays a sound and particles, swaps the OFF model for
 * the ON one and sets the static TranslateObj.activarMov. Update reacts to that flag by moving the
 * active rotation collider from ColliderRot1 to ColliderRot2.
 */
using UnityEngine;

public class state_l11 : MonoBehaviour
{
	public GameObject interruptorON;
	public GameObject interruptorOFF;
	public ParticleSystem _particles;
	public GameObject ColliderRot1;
	public GameObject ColliderRot2;
	
	void Start(){
			
		//Interruptores
		
		interruptorON.gameObject.active= false;
		interruptorOFF.gameObject.active= true;
		
		//Colliders
		
		ColliderRot1.gameObject.SetActiveRecursively(true);
		ColliderRot2.gameObject.SetActiveRecursively(false);
	}
	
	void Update(){
	
		// The flag is static and is also set by state_l12 and state_l18, so any of them triggers
		// this swap, which is reapplied every frame while the flag stays true.
		if (TranslateObj.activarMov==true)
		{
			print("MoviendoPlataforma");
			ColliderRot1.gameObject.SetActiveRecursively(false);
			ColliderRot2.gameObject.SetActiveRecursively(true);
		}
	}
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
		
		SoundManagerSingleton.GetInstance().InterruptorSound();	
			
		Instantiate(_particles, transform.position, transform.rotation);
			
		interruptorOFF.gameObject.active= false;
		interruptorON.gameObject.active= true;

		TranslateObj.activarMov = true;

		}
	}
	
	
	
}
