using UnityEngine;
using System.Collections;

/// <summary>
/// Auto-runner controller: moves forward every frame, jumps on tap or key, and handles deaths, turn
/// markers, coins and the portal through trigger tags.
/// </summary>
public class player_movimiento_tuto : MonoBehaviour
{
	//Bomba Particula
	public ParticleSystem _particles;
	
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
	
	//Audio. Llamar en UNITY SoundManagerSingleton
	public SoundManagerSingleton soundManager; //Llamamos Sonidos
	public MusicManagerSingleton musicManager; //Llamamos a la música
	
	
	//Tutorial
	public static bool tutorial;
	
	//Menu
	public GUISkin MenuSkin;
	
	//Iconos
	public static Texture2D coinGUI;
	
	public static bool clear_Stage;
	
	//instanciamos las particulas de la sangre de la muerte
	public ParticleSystem _particlesBlood;
	
	//instanciamos las particulas del agua de la muerte
	public ParticleSystem _particlesWater;
	
	//instanciamos las particulas de la bomba de la muerte
	public ParticleSystem _particlesBomb;
	
	//bloquea el script para que cuando mate al personaje, no siga ejecutando lo de morder
	private bool muerte;
	
	
    /// <summary>
    /// Kept between frames so the vertical speed carries over while airborne; horizontal speed is
    /// only recomputed when grounded.
    /// </summary>
    private Vector3 moveDirection = Vector3.zero;
	
   void Start()
   {
		// Compared against newlevel below, so the check is true only while newlevel is true.
		bool mixer = true;	
		
		// Cleared on each scene load; a death sets it so a second enemy or bomb hit does not start
		// another death.
		muerte = false; //desbloqueamos muerte
		
   		clear_Stage = false; //Desactivamos el fin del nivel
   		// Static, so it survives a reload and must be reset here, or coins from the failed attempt
   		// would carry over.
   		coinslevel = 0;
   		
   		//Ajuste de la animacion del personaje
   		animation["run"].speed = 1.5f;
		animation["jump"].speed = 0.5f;
		
		// The death count is read back from PlayerPrefs on each load; die is static, so this
		// overwrites whatever the previous scene left.
		die = PlayerPrefs.GetInt("muertes"); //Activamos el contador de muertes
		
		//Reproducimos la musica
		musicManager.Bgm();
		
		
		// Bgm plays a second time only on the first scene of a new level, then the flag is cleared
		// so restarts after a death skip it.
		if (MusicManagerSingleton.newlevel == mixer)
		{
			MusicManagerSingleton.GetInstance().Bgm();
			MusicManagerSingleton.newlevel = false;
		}
   }
   
    void Update() 
    {
        CharacterController controller = GetComponent<CharacterController>();
        // Steering and jumping only apply on the ground; in the air the last horizontal speed is
        // kept and only gravity changes it.
        if (controller.isGrounded) {
        animation.CrossFade("run");
        // The character runs along its local -X, so a turn marker that rotates the transform also
        // changes the run direction.
        moveDirection = new Vector3(-1, 0, 0);
        moveDirection = transform.TransformDirection(moveDirection);
        moveDirection *= speed;
		
		// Only a touch in its Began phase jumps, so holding a finger down gives one jump, not one
		// per frame.
		if ( Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began){
			animation.CrossFade("jump");
			moveDirection.y = jumpSpeed;
			SoundManagerSingleton.GetInstance().JumpSound();
		}
		
		
		// GetButton is true every frame Fire1 is held, so holding it jumps again on each landing;
		// space jumps only on its press frame.
		if (Input.GetButton ("Fire1") || Input.GetKeyDown("space"))
		{
			animation.CrossFade("jump");
			SoundManagerSingleton.GetInstance().JumpSound();
			moveDirection.y = jumpSpeed;
		}
		
        }
		
    	// Gravity is applied even when grounded so isGrounded stays true; at 20 and 60 fps about
    	// 0.33 is taken off y each frame.
    	moveDirection.y -= gravity * Time.deltaTime;
    	controller.Move(moveDirection * Time.deltaTime);
    	
    	
   }
	
	
	public void OnTriggerEnter (Collider otroObjeto)
	{
		
		// Each death checks the muerte lock, so a second killer touched while dying counts
		// nothing. The count is saved at once: Start reads it back after the reload.
		if (otroObjeto.tag == "enemigo1" && !muerte)
		{
			die += 1; //Sumamos muertes al contador
			PlayerPrefs.SetInt("muertes", die);
			muerte = true; //Bloqueamos el script para que no ejecute lo de morder
			SoundManagerSingleton.GetInstance().DescargaSound(); //Audio Sonido Muerte
			StartCoroutine(Died());
		}
		
		if (otroObjeto.tag == "water" && !muerte)
		{
			die += 1; //Sumamos muertes al contador
			PlayerPrefs.SetInt("muertes", die);
			muerte = true;
			SoundManagerSingleton.GetInstance().DescargaSound(); //Audio Sonido Muerte
			StartCoroutine(DiedWater());
		}
		
		if (otroObjeto.tag == "fall" && !muerte)
		{
			die += 1; //Sumamos muertes al contador
			PlayerPrefs.SetInt("muertes", die);
			muerte = true;
			SoundManagerSingleton.GetInstance().DescargaSound(); //Audio Sonido Muerte
			StartCoroutine(DiedFall());
		}
		
		//Muerte por bomba
		if (otroObjeto.tag == "bomb" && !muerte)
		{
		
			//Sumamos muertes al contador
			die += 1;
			PlayerPrefs.SetInt("muertes", die);
			// The bomb is nudged down and back before its explosion particles spawn, so they
			// appear at the shifted spot.
			otroObjeto.transform.localPosition += new Vector3(-0.2f, -0.5f, 0);
			Instantiate(_particlesBomb, otroObjeto.transform.position, _particlesBomb.transform.rotation);
			
			Destroy(otroObjeto.gameObject);
			
			muerte = true; //Bloqueamos el script para que no ejecute lo de morder
			
			//Audio
			SoundManagerSingleton.GetInstance().DescargaSound(); //Audio Sonido Muerte
			
			StartCoroutine(DiedBomb());
		
		}
		else if (otroObjeto.tag == "bomb" && muerte)
		{
		
			otroObjeto.transform.localPosition += new Vector3(-0.2f, -0.5f, 0);
			Instantiate(_particlesBomb, otroObjeto.transform.position, _particlesBomb.transform.rotation);
			
			Destroy(otroObjeto.gameObject);
			//Audio
			SoundManagerSingleton.GetInstance().DescargaSound(); //Audio Sonido Muerte
			
			StartCoroutine(DiedBomb());
		
		}
		
		
		// Any turn marker resets moveDirection; the next grounded frame rebuilds it from the new
		// facing.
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
		
		// 13 is the level's coin total; coins past it are not counted or destroyed.
		if (otroObjeto.tag == "moneda" && coinslevel < 13) {
			Instantiate(_particles, otroObjeto.gameObject.transform.position, otroObjeto.gameObject.transform.rotation);
			Destroy(otroObjeto.gameObject);
			coinslevel++;
			
			//Audio
			SoundManagerSingleton.GetInstance().CoinSound();
		}
		
		// Runs after the increment above, so the coin that brings the count to 13 plays both the
		// coin and the full sound.
		if (otroObjeto.tag == "moneda" && coinslevel == 13) {
			
			//Audio
			SoundManagerSingleton.GetInstance().CoinFullSound();
		}
		
		if (otroObjeto.tag == "portal") {
		
			Application.LoadLevel("l1_remake");
		}
	}
	
	/// <summary>
	/// Slow-motion death: slows time to 0.2, mostly stops the runner, waits, then reloads the
	/// current scene.
	/// </summary>
	IEnumerator Died() {
	
		Instantiate(_particlesBlood, gameObject.transform.position, _particlesBlood.transform.rotation);
		
		Time.timeScale = 0.2f; //Seteamos el tiempo de juego en 0.2
		// Zero jump speed and a low run speed let the body drift through the slow-motion without
		// jumping.
		jumpSpeed = 0;
        speed = 0.5f;
		
    	// WaitForSeconds counts scaled time, so 1.7 * 0.2 = 0.34 scaled seconds is 1.7 real
    	// seconds.
    	yield return new WaitForSeconds(1.7f * Time.timeScale); //Comprobamos que el timepo de juego sea el correcto en tiempo real
    	// timeScale is global and persists across loads, so it must go back to 1 before reloading.
    	Time.timeScale = 1; //Devolvemos los valores iniciales
    	Application.LoadLevel(Application.loadedLevel); //Volvemos a iniciar el juego
	
	}
	
	IEnumerator DiedWater() {
	
	// SALPICADURA
		Instantiate(_particlesWater, gameObject.transform.position, _particlesWater.transform.rotation);
		
		Time.timeScale = 0.2f; //Seteamos el tiempo de juego en 0.2
		jumpSpeed = 0;
        speed = 0.5f;
		
    	yield return new WaitForSeconds(1.7f * Time.timeScale); //Comprobamos que el timepo de juego sea el correcto en tiempo real
    	Time.timeScale = 1; //Devolvemos los valores iniciales
    	Application.LoadLevel(Application.loadedLevel); //Volvemos a iniciar el juego
	
	}
	
	IEnumerator DiedFall() {
	
		//Slow Time
		Time.timeScale = 0.2f; //Seteamos el tiempo de juego en 0.2
		jumpSpeed = 0;
        speed = 0.5f;
		
    	yield return new WaitForSeconds(1.7f * Time.timeScale); //Comprobamos que el timepo de juego sea el correcto en tiempo real
    	Time.timeScale = 1; //Devolvemos los valores iniciales
    	Application.LoadLevel(Application.loadedLevel); //Volvemos a iniciar el juego
	
	}
	
	/// <summary>
	/// Same timing as the other deaths, with camera shake and the bomb alarm added.
	/// </summary>
	IEnumerator DiedBomb() {
	
		//Slow Time
		Time.timeScale = 0.2f; //Seteamos el tiempo de juego en 0.2
		jumpSpeed = 0;
        speed = 0.5f;
		
		// Temblor camara
		temblorCamara_off.initShake = true;
		
		//Audio Bomba Alarmas
		SoundManagerSingleton.GetInstance().BombSound();
		
    	yield return new WaitForSeconds(1.7f * Time.timeScale); //Comprobamos que el timepo de juego sea el correcto en tiempo real
    	Time.timeScale = 1; //Devolvemos los valores iniciales
    	Application.LoadLevel(Application.loadedLevel); //Volvemos a iniciar el juego
	
	}
	
}
