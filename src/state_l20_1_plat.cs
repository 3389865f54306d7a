/*
 * Runs a single-walkway lever. On Player contact it plays the switch sound and particles and shows
 * the ON model. It also sets animationR until the lever latches. Update then enables colliderR and
 * starts animState, which cross-fades the named animation and latches activadoPalanca one second
 * later.
 */
using UnityEngine;
using System.Collections;

public class state_l20_1_plat : MonoBehaviour
{
	public GameObject interruptorON;
	public GameObject interruptorOFF;
	public ParticleSystem _particles;
	public bool animationR;
	public GameObject interruptorRotatePasarela;
	public GameObject colliderR;
	public GameObject colliderR1;
	
	public string Interruptor01AnimName;
	
	private bool activadoPalanca;
	
	void Start(){
		interruptorON.gameObject.active= false;
		interruptorOFF.gameObject.active= true;
		colliderR.gameObject.SetActiveRecursively(false);//Apagamos collider
		animationR = false;
		activadoPalanca = false;

	}
	
		/// <summary>
		/// StartCoroutine runs this up to the first yield at once, so animationR is cleared in the
		/// same frame and each trigger starts one coroutine.
		/// </summary>
		IEnumerator animState() {
			interruptorRotatePasarela.animation.CrossFade(Interruptor01AnimName);//animacion interruptor
			animationR = false;
			// A Player contact during this second sets animationR again, which restarts the
			// animation.
			yield return new WaitForSeconds(1);
			activadoPalanca = true;
		}
	
	void Update(){
	
		//Condiciones
		if(animationR == true){

			colliderR.gameObject.SetActiveRecursively(true);//encendemos collider
			//Animada plataforma
			StartCoroutine(animState());
		}
	}
	
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "Player"){
		
		SoundManagerSingleton.GetInstance().InterruptorSound();	
		
		interruptorOFF.gameObject.active= false;
		
		interruptorON.gameObject.active= true;
		
		// PARTICULAS
		Instantiate(_particles, transform.position, transform.rotation);
		
		
		if(!activadoPalanca){
		animationR = true;
		}
			
		if(activadoPalanca == true){
		animationR = false;
		}
		
		}
	}
}
