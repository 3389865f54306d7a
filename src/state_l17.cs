/*
 * Swaps a switch's OFF model for its ON model, including all of the ON model's children, when the
 * Player enters. No sound or shared flag is touched.
 */
using UnityEngine;

public class state_l17 : MonoBehaviour
{
	public GameObject interruptorON;
	public GameObject interruptorOFF;
	
	void Start(){
		interruptorON.gameObject.active= false;
		interruptorON.gameObject.SetActiveRecursively(false);
		interruptorOFF.gameObject.active= true;
		
	}
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
		
		interruptorOFF.gameObject.active= false;
		interruptorON.gameObject.active= true;
		
		interruptorON.gameObject.SetActiveRecursively(true);

		}
	}
	

	
}
