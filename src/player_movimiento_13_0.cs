using UnityEngine; 

[System.Serializable]  
public class player_movimiento_13_0 : MonoBehaviour {
	//Música en 'clips'
	public AudioClip bgmusic;
	 
	//Sonidos en 'clips'
	public AudioClip sonidoJump;
	public AudioClip sonidoCoin;
	public AudioClip sonidoFullCoin;
	public AudioClip sonidoDescarga;
	public AudioClip sonidoClearStage;
	
	
	//Interface Reusar only the coins
	public GUISkin MenuSkin;
	public Texture2D coinGUI;
	 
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
	 
	 private int totalcoins = 13;
	 
	 //Variable "level" para identificar el departamento en el save
	 public int level = 0;
	 
	//Clear Stage
	 [System.NonSerialized]
	 public static bool clear_Stage = false;
	 
	//Variable Movimiento
	 private Vector3 moveDirection = Vector3.zero;

	 
//Siempre que se corra el juego, se inicializa la musica y los sonidos. Además se ańade velocidad a las animaciones	 
public virtual void Start (){
	 clear_Stage = false;
	 // Reset here because a reload from a slowed death would otherwise keep the slowdown.
	 Time.timeScale = 1;
	 coinslevel = 0;
	 
	 animation["run"].speed = 1.5f;
	 animation["jump"].speed = 0.5f;
	 //Obtener info del número de muertes guardadas
	 die = PlayerPrefs.GetInt("muertes");
	 
	 //Musica
	 audio.Stop();
	 audio.clip = bgmusic;
	 audio.Play ();
}

	 
//El personaje se mueve constantemente, y saltará cuando cliquemos sobre la pantalla	 
public virtual void Update() {
	CharacterController controller = (CharacterController) GetComponent (typeof(CharacterController));
	if (controller.isGrounded) {
		
//Cuando toca el suelo, entonces significa que cae a esta distanci y por lo tanto corre, y con el clic, hay salto
		animation.CrossFade ("run");
		// Direction is rebuilt each grounded frame from the current rotation, so rot triggers take
		// effect on the next landing.
		moveDirection = new Vector3(-1 , 0, 0);
		moveDirection = transform.TransformDirection(moveDirection);
		moveDirection *= speed;
		
		if (Input.touchCount > 0){
		if (Input.GetTouch(0).phase == TouchPhase.Began) {
		animation.CrossFade ("jump");
		moveDirection.y = jumpSpeed;
		audio.PlayOneShot(sonidoJump);
			}
		}
	}
	Debug.Log(PlayerPrefs.GetInt("muertes"));
	// Gravity is applied on grounded frames too, keeping the controller pressed to the floor.
	moveDirection.y -= gravity * Time.deltaTime;
	controller.Move(moveDirection * Time.deltaTime);
}

	
	
	
	
	
	
	
	
	
	
//Inicio de condiciones con objetos
public virtual void OnTriggerEnter(Collider otroObjeto){
 	if ( otroObjeto.tag == "enemigo1" ){ 
	    // Only one death cause exists here, and the scene reloads at once, so the sound may be cut
	    // off.
	    die ++; SaveDies();
	    //Sonido
	    audio.PlayOneShot(sonidoDescarga);
		if(!audio.isPlaying)
		audio.Play();
	    Application.LoadLevel(Application.loadedLevel);
    	}        
    	
    	
    	
    	
    	
    	
//Inicio de objetos que provocan una rotación por eje 90 - 90 - 180 grados.
    	float rot, rot2, rot3;
    	Vector3 rotV3, rot2V3, rot3V3;
    	
 	if ( otroObjeto.tag == "rot+90" ){
		//Nueva dirección
   		moveDirection = new Vector3 (0f, 0f, 1f);
		rotV3 = transform.eulerAngles; rotV3.y = rot = transform.eulerAngles.y + ( 90 ); transform.eulerAngles = rotV3;
		}	
    	
    	
 	if ( otroObjeto.tag == "rot-90" ){
		//Nueva dirección
   		moveDirection = new Vector3 (0f, 0f, 1f);
		rot2V3 = transform.eulerAngles; rot2V3.y = rot2 = transform.eulerAngles.y + ( -90 ); transform.eulerAngles = rot2V3;
		}			
		
		
 	if ( otroObjeto.tag == "rot-180" ){
		//Nueva dirección
   		moveDirection = new Vector3 (0f, 0f, 1f);
		rot3V3 = transform.eulerAngles; rot3V3.y = rot3 = transform.eulerAngles.y + ( 180 ); transform.eulerAngles = rot3V3;
		}					

					
//Coins
	if ( otroObjeto.tag == "moneda" && coinslevel < 13){
		Destroy (otroObjeto.gameObject);
		coinslevel ++;
		audio.PlayOneShot(sonidoCoin);
	}			
 
	if ( otroObjeto.tag == "moneda" && coinslevel == 13){
		audio.PlayOneShot(sonidoFullCoin);
	}
		

  if ( otroObjeto.tag == "portal" ){
   	SaveInfo();
   	audio.Stop();
   	// The next scene is fixed by name, so this script suits only the one level that leads to it.
   	Application.LoadLevel("l12");

   	}
		
  if ( otroObjeto.tag == "palancaRot" ){
  	LimitedRotate.RotateRight = true;
  	}
		
	}
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
	
//Crear el guardado
	
	public virtual void  SaveDies (){
	// No PlayerPrefs.Save call, so the count is written to disk only when Unity saves on its own,
	// such as on a normal quit.
	PlayerPrefs.SetInt("muertes", die);
	}	
		

	

    public virtual void  SaveInfo (){ // Created to save specific info with PlayerPrefs
      if (PlayerPrefs.GetInt("SetCoinsL"+level) < coinslevel ){
      PlayerPrefs.SetInt ("SetCoinsL"+level, coinslevel);
      }
      
    } 

	
	public virtual void  OnGUI (){
	
			   

   }
	 
	 
	  
}
