/*
 * Toggles between an off and an on switch object when the player touches it. Each off-to-on flip
 * raises every enemy's static speed by 0.3, and switching back off never lowers it.
 */
using UnityEngine;

[System.Serializable]
public class interruptor : MonoBehaviour
{
	public	GameObject	interruptorON;
	public	GameObject	interruptorOFF;
	
	void  Start (){
		
		interruptorON.active = false;
		
	}
	void OnTriggerEnter(Collider otroObjeto)
	{
		
		if(interruptorOFF.active == true){
			if(otroObjeto.tag == "Player"){
				
				interruptorOFF.active= false ;
				interruptorON.active= true;
				enemy_mov_inverse.speed+=0.3f;
				
			}
		}else{
			if(interruptorON.active == true){
				
				if(otroObjeto.tag == "Player"){
					
					interruptorOFF.active=true ;
					interruptorON.active=false;
				}
			}
		}
	}		
}
