using UnityEngine;

/// <summary>
/// Earlier form of the controller that plays clips on its own AudioSource; an enemy hit reloads at
/// once, with no slow motion.
/// </summary>
public class player_movimiento_tuto_old : MonoBehaviour
{
	public float speed = 6.0f;
    public float jumpSpeed = 8.0f;
    public float gravity = 20.0f;
	
	public float angulo90 = 90.0f;
	
	//Cuando el personaje toque las monedas aumenta esta variable
	public static int coinslevel;
	
	//total de monedas del nivel
	private int totalcoins = 13;
	
	//nivel del juego
	public int level;
	
	//contador de muertes
	public static int die;
	
	//Audio
	public AudioClip bgmusic; //Musica fondo
	public AudioClip sonidoJump; //Sonido Salto
	public AudioClip sonidoCoin; //Sonido moneda
	public AudioClip sonidoFullCoin; //Sonido Todas las monedas
	public AudioClip sonidoDescarga; //Sonido descarga muerte
	public AudioClip sonidoClearStage; //Sonido Acabado el nivel
	
	//Tutorial
	public static bool tutorial;
	
	//Menu
	public GUISkin MenuSkin;
	
	//Iconos
	public static Texture2D coinGUI;
	
	public static bool clear_Stage;
	
    private Vector3 moveDirection = Vector3.zero;
	
   void Start()
   {
   		clear_Stage = false; //Desactivamos el fin del nivel
   		coinslevel = 0;
   		
   		//Ajuste de la animacion del personaje
   		animation["run"].speed = 1.5f;
		animation["jump"].speed = 0.5f;
		
		die = PlayerPrefs.GetInt("muertes"); //Activamos el contador de muertes
		
		//Reproducimos la musica
		audio.Stop();
		audio.clip = bgmusic;
		audio.Play();
		
   }
   
    void Update() 
    {
        CharacterController controller = GetComponent<CharacterController>();
        if (controller.isGrounded) {
        animation.CrossFade("run");
        moveDirection = new Vector3(-1, 0, 0);
        moveDirection = transform.TransformDirection(moveDirection);
        moveDirection *= speed;
		
		if ( Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began){
			animation.CrossFade("jump");
			moveDirection.y = jumpSpeed;
			audio.PlayOneShot(sonidoJump);
		}
		
		
		if (Input.GetButton ("Fire1") || Input.GetKeyDown("space"))
		{
			animation.CrossFade("jump");
			audio.PlayOneShot(sonidoJump);
			moveDirection.y = jumpSpeed;
		}
		
        }
		
    	// Applied even when grounded so isGrounded stays true.
    	moveDirection.y -= gravity * Time.deltaTime;
    	controller.Move(moveDirection * Time.deltaTime);
    	
    	
   }
	
	
	public void OnTriggerEnter (Collider otroObjeto)
	{
		
		//Muerte enemigo
		if (otroObjeto.tag == "enemigo1")
		{
		
			//Sumamos muertes al contador
			die += 1;
			PlayerPrefs.SetInt("muertes", die);
		
			// PlayOneShot is called just before the reload, which unloads this object.
			audio.PlayOneShot(sonidoDescarga);
			if(!audio.isPlaying){audio.Play();}
			Application.LoadLevel(Application.loadedLevel);
		
		}
		
		//Rotar el jugador
		if (otroObjeto.tag == "rot+90") {
			moveDirection = new Vector3(0, 0, 1);
			float angle90 = transform.eulerAngles.y + 90;
			Vector3 eulerAngles = transform.eulerAngles;
			eulerAngles.y = angle90;
			transform.eulerAngles = eulerAngles;
		}
		
		if (otroObjeto.tag == "rot-90") {
			moveDirection = new Vector3(0, 0, 1);
			float angleMenos90 = transform.eulerAngles.y - 90;
			Vector3 eulerAngles_90 = transform.eulerAngles;
			eulerAngles_90.y = angleMenos90;
			transform.eulerAngles = eulerAngles_90;
		}
		
		if (otroObjeto.tag == "rot-180") {
			moveDirection = new Vector3(0, 0, 1);
			float angle180 = transform.eulerAngles.y + 180;
			Vector3 eulerAngles_180 = transform.eulerAngles;
			eulerAngles_180.y = angle180;
			transform.eulerAngles = eulerAngles_180;
		}
		
		// 13 is the level's coin total; later coins are ignored.
		if (otroObjeto.tag == "moneda" && coinslevel < 13) {
			Destroy(otroObjeto.gameObject);
			coinslevel++;
			audio.PlayOneShot(sonidoCoin);
			
		}
		
		// Checked after the increment, so the 13th coin plays both sounds.
		if (otroObjeto.tag == "moneda" && coinslevel == 13) {
			audio.PlayOneShot(sonidoFullCoin);
		}
		
		if (otroObjeto.tag == "portal") {
			// Background music stops before the scene change.
			audio.Stop();
			
			Application.LoadLevel("l1_remake");
		}
	}
	
	
}
