/*
 * Runs a lever that drives two animated parts. On Player contact it destroys colliderDelete, plays
 * the switch sound and particles and shows the ON model. Only on the first contact does it set
 * animationR. The next Update enables both colliders, cross-fades the walkway and bars animations,
 * then latches activadoPalanca so they run once.
 */
using UnityEngine;

public class state_l20 : MonoBehaviour
{
	public GameObject interruptorON;
	public GameObject interruptorOFF;
	public ParticleSystem _particles;
	public bool animationR;
	public GameObject interruptorRotatePasarela;
	public GameObject interruptorBarrotes;
	public GameObject colliderR;
	public GameObject colliderR1;
	public GameObject colliderDelete;
	
	/// <summary>
	/// The clip names come from the inspector, so each instance can drive different animations.
	/// </summary>
	public string Interruptor01AnimName;
	public string Interruptor02AnimName;
	
	
	
	private bool activadoPalanca;
	
	void Start(){
		interruptorON.gameObject.active= false;
		interruptorOFF.gameObject.active= true;
		colliderR.gameObject.SetActiveRecursively(false);//Apagamos collider
		colliderR1.gameObject.SetActiveRecursively(false);//Apagamos collider
		animationR = false;
		activadoPalanca = false;

	}
	
	void Update(){
	
		if(animationR == true){

		colliderR.gameObject.SetActiveRecursively(true);//encendemos collider
		colliderR1.gameObject.SetActiveRecursively(true);//encendemos collider
		interruptorRotatePasarela.animation.CrossFade(Interruptor01AnimName);//animacion interruptor
		interruptorBarrotes.animation.CrossFade(Interruptor02AnimName);//animacion interruptor barrotes
		
		animationR = false;
		activadoPalanca = true;
		}
	}
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
			
		Destroy(colliderDelete.gameObject);
		
		SoundManagerSingleton.GetInstance().InterruptorSound();	
		interruptorOFF.gameObject.active= false;
		interruptorON.gameObject.active= true;
		
		// PARTICULAS
		Instantiate(_particles, transform.position, transform.rotation);
		
		
		// On later contacts animationR stays false, so the animations are not replayed.
		if(!activadoPalanca){
		animationR = true;
		}
			
		if(activadoPalanca == true){
		animationR = false;
		}
		
		}
	}
}
