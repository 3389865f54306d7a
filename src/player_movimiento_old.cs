/*
 * Controls a running player. While grounded, a CharacterController moves it along local -X with
 * the run animation, and touch, Fire1 or space start a jump with its animation and sound. Triggers
 * turn it at rot markers, count a death and reload on enemies, count coins up to 13, and set
 * LimitedRotate.RotateRight at a lever. The portal stores the best coin count and sets
 * clear_Stage.
 */
using System;
using UnityEngine;

[System.Serializable]
public class player_movimiento_old : MonoBehaviour
{
	public float speed;
	public float jumpSpeed;
	public float gravity;
	public float angulo90;
	[System.NonSerialized]
	public static int coinslevel;
	[System.NonSerialized]
	public static int die;
	private int totalcoins;
	public int level;
	public soundManager soundManager;
	public musicManager musicManager;
	public GUISkin MenuSkin;
	public Texture2D coinGUI;
	[System.NonSerialized]
	public static bool clear_Stage;
	private Vector3 moveDirection;
	
	public player_movimiento_old()
	{
		speed = 6;
		jumpSpeed = 8;
		gravity = 20;
		angulo90 = 90;
		totalcoins = 13;
		moveDirection = Vector3.zero;
	}
	
	public virtual void Start ()
	{
		clear_Stage = false;
		coinslevel = 0;
		// Plays the run clip at 1.5 times speed and the jump clip at half speed.
		animation["run"].speed = 1.5f;
		animation["jump"].speed = 0.5f;
		die = PlayerPrefs.GetInt("muertes");
		musicManager.Bgm();
	}
	
	public virtual void Update ()
	{
		var controller = (CharacterController)GetComponent(typeof(CharacterController));
		if ( controller.isGrounded )
		{
			animation.CrossFade("run");
			moveDirection = new Vector3(-1, 0, 0);
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection = moveDirection * speed;
			if ( Input.touchCount > 0 )
			{
				if ( Input.GetTouch(0).phase == TouchPhase.Began )
				{
					animation.CrossFade("jump");
					moveDirection.y = jumpSpeed;
					soundManager.JumpSound();
				}
			}
			if ( Input.GetButton("Fire1") || Input.GetKeyDown("space") )
			{
				animation.CrossFade("jump");
				soundManager.JumpSound();
				moveDirection.y = jumpSpeed;
			}
		}
		Debug.Log(PlayerPrefs.GetInt("muertes"));
		moveDirection.y = moveDirection.y - gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "enemigo1" )
		{
			die++;
			SaveDies();
			soundManager.DescargaSound();
			Application.LoadLevel(Application.loadedLevel);
		}
		if ( otroObjeto.tag == "rot+90" )
		{
			// The turn replaces the whole velocity with world +Z and zero vertical speed. A
			// grounded frame rebuilds it at once, but in the air the player drifts along +Z at 1
			// unit per second while falling.
			moveDirection = new Vector3(0, 0, 1);
			var rotY = transform.eulerAngles.y + 90;
			var angles = transform.eulerAngles;
			angles.y = rotY;
			transform.eulerAngles = angles;
		}
		else
		{
			if ( otroObjeto.tag == "rot-90" )
			{
				moveDirection = new Vector3(0, 0, 1);
				var rotY = transform.eulerAngles.y + -90;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
			else
			{
				if ( otroObjeto.tag == "rot-180" )
				{
					moveDirection = new Vector3(0, 0, 1);
					// A half turn: adding or subtracting 180 gives the same facing.
					var rotY = transform.eulerAngles.y + 180;
					var angles = transform.eulerAngles;
					angles.y = rotY;
					transform.eulerAngles = angles;
				}
			}
		}
		if ( otroObjeto.tag == "moneda" && coinslevel < 13 )
		{
			Destroy(otroObjeto.gameObject);
			coinslevel++;
			soundManager.CoinSound();
		}
		// Runs right after the check above, so the 13th coin plays both sounds.
		if ( otroObjeto.tag == "moneda" && coinslevel == 13 )
		{
			soundManager.CoinFullSound();
		}
		if ( otroObjeto.tag == "portal" )
		{
			SaveInfo();
			audio.Stop();
			soundManager.ClearStageSound();
			clear_Stage = true;
		}
		if ( otroObjeto.tag == "palancaRot" )
		{
			LimitedRotate.RotateRight = true;
		}
	}
	
	public virtual void SaveDies ()
	{
		PlayerPrefs.SetInt("muertes", die);
	}
	
	public virtual void SaveInfo ()
	{
		// GetInt returns 0 for a missing key, so a level's first clear stores any count above
		// zero. The key is per level, e.g. SetCoinsL3.
		if ( PlayerPrefs.GetInt("SetCoinsL" + level) < coinslevel )
		{
			PlayerPrefs.SetInt("SetCoinsL" + level, coinslevel);
			PlayerPrefs.Save();
		}
	}
	
	public virtual void OnGUI ()
	{
	}
}
