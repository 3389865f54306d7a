using UnityEngine;

/// <summary>
/// Hit counter on an enemy; three switch hits collapse the bridge and destroy the listed enemies.
/// </summary>
public class state_l24 : MonoBehaviour
{
	private int hitEnemy;
	public GameObject LevelAnimation;
	
	public static int counterOn;
	
	public GameObject[] enemies;
	
	public ParticleSystem _particles;
	
	
	 private Vector3 moveDirection = Vector3.zero;

	void Start(){
	
	}
	
	void Update(){
		print("Counteron " + counterOn);
	}
	
	
	void OnTriggerEnter (Collider otroObjeto){
		
		if(otroObjeto.tag == "interruptor"){
		
		// Only touches tagged interruptor count toward the three.
		hitEnemy ++;
		
		Instantiate(_particles, gameObject.transform.position, gameObject.transform.rotation);
		
		//Suma velocidad del saurio
		MoveToWaypoint_l24.moveSpeed += 1.5f;
		
		print ("Tocado" + hitEnemy);
		
		SoundManagerSingleton.GetInstance().ScreamSaurusSound();
		
		
		// Only the exact third hit triggers this; later hits keep adding speed but do nothing more
		// here.
		if(hitEnemy == 3){
	
			//Gravedad del saurio
			moveDirection.y = 8;
			
			//Aumento del giro del rotador
			anim_rotate_loop_rotador_24.speedRotate += 12;
		
		
			//Colapso puente
			LevelAnimation.animation.Play();
			
			
			//Destruimos los enemigos saurios existentes porque?? -> me chirria el colpós en la cpu
			for (int i = 0; i < enemies.Length; i ++){
				
				// Particles are taken from each enemy's transform before it is destroyed.
				Transform _hitBrillo = enemies[i].gameObject.transform;
				Instantiate (_particles, _hitBrillo.position, _hitBrillo.rotation);
				
			    Destroy(enemies[i]);
				}
			
			//Audio Efecto
			SoundManagerSingleton.GetInstance().CoinFullSound();
		
			}
	    }


		
		// Clears the stage only when counterOn is 4; counterOn is static and set outside this
		// class.
		if(otroObjeto.tag == "interruptor1" && counterOn == 4){
		
		player_movimiento.clear_Stage = true;
		
		//Audio descarga final.
		SoundManagerSingleton.GetInstance().ClearStageSound();
		
		//MUsica final
		MusicManagerSingleton.GetInstance().ClearStageSound();
		
		}
	}
	
}
