/*
 * Moves the player left at a fixed speed and judges press timing at trigger tags. A press opens a
 * half-second pulsacion window; touching "interruptor" while it is open sets pulsaOK, a miss is
 * only logged, and "enemigo1" destroys the player.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class player_ddr : MonoBehaviour {
	 public float speed=3;
	 
	 //Variable Moviemiento
	 private Vector3 moveDirection = Vector3.zero;
// En caso de que el pingüino rebote y no consiga pulsar el botón
     public bool pulsacion;
     public bool pulsaOK;
     

	 public virtual void  Start (){
	 pulsacion = false;
	 pulsaOK = false;
	 }
		
		/// <summary>
		/// The guard keeps a second press within 0.5 s from restarting the window, so the window
		/// always ends 0.5 s after the first press.
		/// </summary>
		public virtual IEnumerator Pulsacion(){
     	if(!pulsacion){
		pulsacion = true;
    	yield return new WaitForSeconds (0.5f);
     	pulsacion = false;
     	}
    }
    
    public virtual IEnumerator PulsaOK(){
    	bool DejarPasar = true;
    	if(pulsaOK == DejarPasar){
    	yield return new WaitForSeconds (1);
     	pulsacion = false;
    	}
    }
    
    
		 
		 

	 
	 public virtual void  Update (){ 
	 //Movimiento penguin
	 transform.Translate(Vector3.left * Time.deltaTime * speed);
	 
	 // Started every frame, so once pulsaOK is true each frame queues a one-second delay that then
	 // clears pulsacion.
	 StartCoroutine (PulsaOK());
	 
	 //Movil
	 if (Input.touchCount > 0){
            if (Input.GetTouch(0).phase == TouchPhase.Began) {
            	StartCoroutine (Pulsacion());
            }
	}
	 
	 //PC
	 if ( Input.GetButton("Fire1") || Input.GetKeyDown("space") ) {
	 	StartCoroutine (Pulsacion());
	 }
	}
	
	
	
	
	
	
	
	public virtual void  	OnTriggerEnter ( Collider otroObjeto  ){	
		
		bool DejarPasar = true;
		
 	if ( otroObjeto.tag == "interruptor" ){
		if( pulsacion == DejarPasar ){
		pulsaOK = true;
		Debug.Log("pulsaOK");
		} 	
		if( pulsacion == false ){
		Debug.Log("cagada_por no pulsar");
		} 	
		}			
		
	if ( otroObjeto.tag == "interruptor1" ){
		if( pulsacion == DejarPasar ){
		if( !pulsaOK ){
		Debug.Log("cagada_antes");	
		}
		}
		}				
	
		
 	if ( otroObjeto.tag == "enemigo1" ){
    	Destroy (this.gameObject); 
    	}        
				
				}
	 
}
