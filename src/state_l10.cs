/*
 * Runs a lever trigger. The first time the Player enters, animationR is set. The next Update turns
 * on colliderR, plays the lever's rotate animation and latches activadoPalanca, so later touches
 * only replay the switch sound.
 */
using UnityEngine;

public class state_l10 : MonoBehaviour
{
	public bool animationR;
	public GameObject interruptorRotatePasarela;
	public GameObject colliderR;
	private bool activadoPalanca;
	
	void Start(){
		colliderR.gameObject.SetActiveRecursively(false);//Apagamos collider
		animationR = false;
		activadoPalanca = false;
	}
	
	void Update(){
		
		// The flag is cleared straight away so this block runs once.
		if(animationR == true){
		colliderR.gameObject.SetActiveRecursively(true);//encendemos collider
		interruptorRotatePasarela.animation.CrossFade("rotate");//animacion interruptor
		animationR = false;
		activadoPalanca = true;
		}
	
	}
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
		
		if(!activadoPalanca){
		animationR = true;
		}
			
		if(activadoPalanca == true){
			animationR = false;
		}
		
		SoundManagerSingleton.GetInstance().InterruptorSound();
		}
	}
}
