using UnityEngine; 
using System.Collections; 

[System.Serializable]  
public class player_movimiento : MonoBehaviour {
	 
	 public ParticleSystem _particles;//gameobject
   	 public ParticleSystem _particlesBlood;//gameobject
   	 public ParticleSystem _particlesWater;//gameobject	 
   	 public ParticleSystem _particlesBomb;//gameobject	 
	 
	 //Movimiento
	 public float speed = 6f;
	 public float jumpSpeed = 8f;
	 public float gravity = 20f;
	 public float angulo90 = 90;
	 
	 //Reutilizable
 	 [System.NonSerialized]   
	 public static int coinslevel = 0;
	 [System.NonSerialized]
	 public static int die = 0;
	 [System.NonSerialized]
	 public static int dieLevel = 0;
	 
	 /// <summary>
	 /// Unused; the cap of 13 is written directly in the coin checks below.
	 /// </summary>
	 private int totalcoins = 13;
	 
	 //Variable "level" para identificar el departamento en el save
	 public int level = 0;
	
	//Sounds
	//External Script	
	public SoundManagerSingleton soundManager;
	public MusicManagerSingleton musicManager;
	
	//Clear Stage
	 [System.NonSerialized]
	 public static bool clear_Stage = false;
	
	//TRAIL	
	public GameObject trail;
	
	 
	//Muerte
	 private bool muerte;
	
	
	//Variable Movimiento
	 private Vector3 moveDirection = Vector3.zero;
	     
	 public virtual void  Awake (){
  		}
	
//Ańadir velocidad a las animaciones, inicializacion de sonido
public virtual void Start (){
	bool DejarPasar = true;
	 //Empieza siempre con animación falsa
	 muerte = false;
	 //Desactivar trail
	 trail.active = false;
	 //Iniciar
	 clear_Stage = false;
	 coinslevel = 0;
	 
	 // Both clip names must exist on the Animation component, or the indexer returns null and this
	 // throws.
	 animation["run"].speed = 1.5f;
	 animation["jump"].speed = 0.5f;
	 //Obtener info del número de muertes guardadas
	 die = PlayerPrefs.GetInt("muertes");
	 
	 //Empezar musica
	 musicManager.Bgm();
	 
	 //Si la condición se cumple y hemos cambiado de nivel, iniciar la música del nivel
	 if (MusicManagerSingleton.newlevel == DejarPasar) {
		 MusicManagerSingleton.GetInstance().Bgm();
		 MusicManagerSingleton.newlevel = false;
		 
	 }
}

	 
//El personaje se mueve constantemente, y saltará cuando cliquemos sobre la pantalla	 
public virtual void Update() {
	CharacterController controller = (CharacterController) GetComponent (typeof(CharacterController));
	if (controller.isGrounded) {
		
//Cuando toca el suelo, entonces significa que cae a esta distanci y por lo tanto corre, y con el clic, hay salto
		animation.CrossFade ("run");
		// Holds a small downward push while grounded so CharacterController keeps reporting
		// isGrounded.
		moveDirection.y = -1;

		if (Input.touchCount > 0){
		if (Input.GetTouch(0).phase == TouchPhase.Began) {
		animation.CrossFade ("jump");
		moveDirection.y = jumpSpeed;
		//SONIDO
		soundManager.JumpSound();
		}
			}
		
		
 		//PC
		if ( Input.GetButton("Fire1") || Input.GetKeyDown("space") ) {
		 animation.CrossFade ("jump");
		 //SONIDO
		if( muerte == false ){
		soundManager.JumpSound();
		}
		 
		 moveDirection.y = jumpSpeed;
		 }
	

//Mientras cae, sigue corriendo.		 
	} else {
		// At gravity 20 and jumpSpeed 8, upward speed reaches 0 after 0.4 s of falling.
		moveDirection.y -= gravity * Time.deltaTime;
	}
	Debug.Log(PlayerPrefs.GetInt("muertes"));
	// Forward motion follows the local -right axis, so the rot triggers steer the run by turning
	// the transform.
	controller.Move((-transform.right*speed + Vector3.up*moveDirection.y) * Time.deltaTime);
}

	
	
	
	
//Inicio de condiciones con objetos
public virtual void OnTriggerEnter(Collider otroObjeto){
 	// The muerte check stops a second enemy, water or fall contact from counting the same death
 	// twice.
 	if ( otroObjeto.tag == "enemigo1" && muerte == false){
	    
	    
	    die ++;
	    dieLevel++;
	    SaveDies();
	    muerte = true;
	    
	    soundManager.DescargaSound();
	    	 
		StartCoroutine (Died());
    	}        
	
	
	
	

	if ( otroObjeto.tag == "water" && muerte == false){
	    
	    
	    die ++;
	    dieLevel++;
	    SaveDies();
	    muerte = true;
	    
	    soundManager.DescargaSound();
	    
		StartCoroutine (DiedWater());
    	}   
		
		

	if ( otroObjeto.tag == "fall" && muerte == false){

	    die ++;
	    dieLevel++;
	    SaveDies();
	    muerte = true;
	    
	    soundManager.DescargaSound();
	    
		StartCoroutine (DiedFall());
    	}   
    	
    	
 	if ( otroObjeto.tag == "bomb"){
		if(muerte == false ){
			die ++;dieLevel++;
			// The bomb is moved before the particles spawn so the explosion appears at the shifted
			// spot.
			otroObjeto.transform.localPosition = otroObjeto.transform.localPosition + new Vector3 (-0.2f, -0.5f, 0);
			Instantiate(_particlesBomb, otroObjeto.transform.position, _particlesBomb.transform.rotation);
			Destroy(otroObjeto.gameObject);
			
			SaveDies();
	 	   muerte = true;
	 	   //SONIDO
	 	   soundManager.DescargaSound();
	    	 
			StartCoroutine (DiedBomb());
		}else if (muerte == true){
			otroObjeto.transform.localPosition = otroObjeto.transform.localPosition + new Vector3 (-0.2f, -0.5f, 0);
			Instantiate(_particlesBomb, otroObjeto.transform.position, _particlesBomb.transform.rotation);
			Destroy(otroObjeto.gameObject);
			soundManager.DescargaSound();
			StartCoroutine (DiedBomb());
			}
    	}        
    	

 	if ( otroObjeto.tag == "bomb_retro"){
		if(muerte == false ){
			die ++;dieLevel++;
			otroObjeto.transform.localPosition = otroObjeto.transform.localPosition + new Vector3 (0f, 0.3f, 0.35f);
			Instantiate(_particlesBomb, otroObjeto.transform.position, _particlesBomb.transform.rotation);
			Destroy(otroObjeto.gameObject);
			
			SaveDies();
	 	   muerte = true;
	   //SONIDO
	   		soundManager.DescargaSound();
	    
			StartCoroutine (DiedBomb());
		}else if (muerte == true){
			otroObjeto.transform.localPosition = otroObjeto.transform.localPosition + new Vector3 (0f, 0.3f, 0);
			Instantiate(_particlesBomb, otroObjeto.transform.position, _particlesBomb.transform.rotation);
			Destroy(otroObjeto.gameObject);
			soundManager.DescargaSound();
			StartCoroutine (DiedBomb());
			}
    	}     

// Inicio de objetos que provocan una rotación por eje 90 - 90 - 180 grados.
    	float rot, rot2, rot3;
    	Vector3 rotV3, rot2V3, rot3V3;
    	
 	if ( otroObjeto.tag == "rot+90" ){
		rotV3 = transform.eulerAngles; rotV3.y = rot = transform.eulerAngles.y + ( 90 ); transform.eulerAngles = rotV3;
		
		}	
    	
    	
 	if ( otroObjeto.tag == "rot-90" ){
		rot2V3 = transform.eulerAngles; rot2V3.y = rot2 = transform.eulerAngles.y + ( -90 ); transform.eulerAngles = rot2V3;
		}			
		
		
 	if ( otroObjeto.tag == "rot-180" ){
		rot3V3 = transform.eulerAngles; rot3V3.y = rot3 = transform.eulerAngles.y + ( 180 ); transform.eulerAngles = rot3V3;
		}					

					
//Coins
	if ( otroObjeto.tag == "moneda" && coinslevel < 13){
		Instantiate(_particles, otroObjeto.gameObject.transform.position, otroObjeto.gameObject.transform.rotation);
		Destroy (otroObjeto.gameObject);
		coinslevel ++;
		soundManager.CoinSound();
	}			
 
	if ( otroObjeto.tag == "moneda" && coinslevel == 13){
		soundManager.CoinFullSound();
	}
		
		
//Portal
  if ( otroObjeto.tag == "portal" ){
   	// Saved before the flag is set, and it only writes when the new count is higher than the
   	// stored best.
   	SaveInfo();
   	
	soundManager.ClearStageSound();
	musicManager.ClearStageSound();
	
	clear_Stage = true;
   	}
		
		
  if ( otroObjeto.tag == "palancaRot" ){
	LimitedRotate.RotateRight = true;
	}
	
//TRAIL
	if ( otroObjeto.tag == "guinda" ){
	trail.active = true;
	Destroy(otroObjeto.gameObject);
	// Each guinda stacks: two pickups add +10 to speed until the scene reloads.
	speed = speed + 5;
		//SONIDO
		soundManager.GuindaSound();
	}
	
	
	if ( otroObjeto.tag == "guinda_retro" ){
	trail.active = true;
	Destroy(otroObjeto.gameObject);
	speed = speed + 2;
		//SONIDO
		soundManager.GuindaSound();
	}
		
	}
	
	
//Corrutinas de muerte
//Death by Blood	
	
	 public virtual IEnumerator Died(){
    Instantiate(_particlesBlood, gameObject.transform.position, _particlesBlood.transform.rotation);
     Time.timeScale = 0.2f;
     jumpSpeed = 0;
     speed = 0.5f;
     // WaitForSeconds is scaled time, so 1.7 * 0.2 = 0.34 game seconds takes about 1.7 real
     // seconds.
     yield return new WaitForSeconds (1.7f * Time.timeScale);
	 Time.timeScale = 1;
	 Application.LoadLevel(Application.loadedLevel);
    }

//Death by Water
	public virtual IEnumerator DiedWater(){
    Instantiate(_particlesWater, gameObject.transform.position, _particlesWater.transform.rotation);
     Time.timeScale = 0.2f;
     jumpSpeed = 0;
     speed = 0.5f;
     yield return new WaitForSeconds (1.7f * Time.timeScale);
	 Time.timeScale = 1;
	 Application.LoadLevel(Application.loadedLevel);
    }
    
//Death by Falling	
	public virtual IEnumerator DiedFall(){    
     Time.timeScale = 0.2f;
     jumpSpeed = 0;
     speed = 0.5f;
     yield return new WaitForSeconds (1.7f * Time.timeScale);
	 Time.timeScale = 1;
	 Application.LoadLevel(Application.loadedLevel);
    }

	//Death by Bomb
	public virtual IEnumerator DiedBomb(){
     Time.timeScale = 0.2f;
     jumpSpeed = 0;
     speed = 0.5f;
     // Static flag read elsewhere to trigger the camera shake.
     temblorCamara_off.initShake = true;
     
     //SONIDO
	 soundManager.BombSound();
     
     yield return new WaitForSeconds (1.7f * Time.timeScale);
	 Time.timeScale = 1;
	 Application.LoadLevel(Application.loadedLevel);
    }

	
	
	
	
	
	
	
	
	
//Crear el guardado
	public virtual void  SaveDies (){
	PlayerPrefs.SetInt("muertes", die);
	PlayerPrefs.Save();
	}	
		

	

    public virtual void  SaveInfo (){ // Created to save specific info with PlayerPrefs
      // The key is built from the level number, e.g. level 5 gives "SetCoinsL5", which matches the
      // keys the select screen reads.
      if (PlayerPrefs.GetInt("SetCoinsL"+level) < coinslevel ){
      PlayerPrefs.SetInt ("SetCoinsL"+level, coinslevel);
      PlayerPrefs.Save();
      }
      
    } 
	 
	 
	  
}
