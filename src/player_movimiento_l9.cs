/*
 * Controls the player in a running level. A CharacterController moves it along local X under
 * gravity, and jumps come from touch, buttons, space or jump_collider triggers. Trigger contacts
 * drive level state through statics and PlayerPrefs: enemies count a death and reload the scene,
 * coins are counted up to 13, a guinda adds speed, and the portal stores the best coin count and
 * sets clear_Stage.
 */
using System;
using UnityEngine;

[System.Serializable]
public class player_movimiento_l9 : MonoBehaviour
{
	public float speed;
	public float jumpSpeed;
	public float gravity;
	public float angulo90;
	[System.NonSerialized]
	public static int die;
	public bool saltar;
	[System.NonSerialized]
	public static int dieLevel;
	public GameObject trail;
	public GUISkin MenuSkin;
	public int level;
	public SoundManagerSingleton soundManager;
	public MusicManagerSingleton musicManager;
	[System.NonSerialized]
	public static bool clear_Stage;
	[System.NonSerialized]
	public static int coinslevel;
	private Vector3 moveDirection;
	
	public player_movimiento_l9()
	{
		speed = 6;
		jumpSpeed = 8;
		gravity = 20;
		angulo90 = 90;
		moveDirection = Vector3.zero;
	}
	
	public virtual void Start ()
	{
		// Statics outlive a scene reload, so the per-run ones are reset here. die is reloaded from
		// the stored count instead.
		var trueValue = true;
		clear_Stage = false;
		trail.active = false;
		coinslevel = 0;
		die = PlayerPrefs.GetInt("muertes");
		musicManager.Bgm();
		if ( MusicManagerSingleton.newlevel == trueValue )
		{
			MusicManagerSingleton.GetInstance().Bgm();
			MusicManagerSingleton.newlevel = false;
		}
	}
	
	public virtual void Update ()
	{
		var trueValue = true;
		var controller = (CharacterController)GetComponent(typeof(CharacterController));
		// Several jump sources may fire in one grounded frame. Each sets the same y, so they do
		// not stack, but the jump sound can play more than once.
		if ( controller.isGrounded )
		{
			moveDirection = new Vector3(1, 0, 0);
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection = moveDirection * speed;
			if ( saltar == trueValue )
			{
				moveDirection.y = jumpSpeed;
				saltar = false;
			}
			if ( Input.touchCount > 0 )
			{
				if ( Input.GetTouch(0).phase == TouchPhase.Began )
				{
					moveDirection.y = jumpSpeed;
					SoundManagerSingleton.GetInstance().JumpSound();
				}
			}
			if ( Application.isWebPlayer || Application.isEditor )
			{
				if ( Input.GetButton("Jump") )
				{
					soundManager.JumpSound();
					moveDirection.y = jumpSpeed;
				}
			}
			if ( Input.GetButton("Fire1") || Input.GetKeyDown("space") )
			{
				SoundManagerSingleton.GetInstance().JumpSound();
				moveDirection.y = jumpSpeed;
			}
		}
		moveDirection.y = moveDirection.y - gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "enemigo1" )
		{
			die++;
			SaveDies();
			// dieLevel is not reset in Start, so it keeps counting across the reloads below.
			dieLevel++;
			SoundManagerSingleton.GetInstance().DescargaSound();
			Application.LoadLevel(Application.loadedLevel);
		}
		if ( otroObjeto.tag == "jump_collider" )
		{
			saltar = true;
		}
		if ( otroObjeto.tag == "portal" )
		{
			SaveInfo();
			SoundManagerSingleton.GetInstance().ClearStageSound();
			MusicManagerSingleton.GetInstance().ClearStageSound();
			Destroy(musicManager);
			clear_Stage = true;
		}
		if ( otroObjeto.tag == "moneda" && coinslevel < 13 )
		{
			Destroy(otroObjeto.gameObject);
			coinslevel++;
			SoundManagerSingleton.GetInstance().CoinSound();
		}
		// Both coin checks run in turn, so on the 13th coin the first raises coinslevel from 12 to
		// 13 and this one also plays the full sound. Later coins are left in place and only play
		// this sound.
		if ( otroObjeto.tag == "moneda" && coinslevel == 13 )
		{
			SoundManagerSingleton.GetInstance().CoinFullSound();
		}
		if ( otroObjeto.tag == "guinda" )
		{
			trail.active = true;
			Destroy(otroObjeto.gameObject);
			// Stacks on each guinda, e.g. 6 becomes 7.84.
			speed = speed + 1.84f;
			SoundManagerSingleton.GetInstance().GuindaSound();
		}
	}
	
	public virtual void SaveDies ()
	{
		PlayerPrefs.SetInt("muertes", die);
		PlayerPrefs.Save();
	}
	
	public virtual void SaveInfo ()
	{
		if ( PlayerPrefs.GetInt("SetCoinsL" + level) < coinslevel )
		{
			PlayerPrefs.SetInt("SetCoinsL" + level, coinslevel);
			PlayerPrefs.Save();
		}
	}
}
