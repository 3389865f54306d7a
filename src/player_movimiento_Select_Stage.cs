/*
 * Moves the player on the stage-select scene. A CharacterController runs it along its local X axis
 * at speed and applies gravity every frame, and it jumps once a jump_collider trigger has set
 * saltar. Touching enemigo1 puts it back at a fixed start point.
 */
using UnityEngine;

[System.Serializable]
public class player_movimiento_Select_Stage : MonoBehaviour
{
	public float speed;
	public float jumpSpeed;
	public float gravity;
	public float angulo90;
	public bool saltar;
	private Vector3 moveDirection;
	
	public player_movimiento_Select_Stage()
	{
		speed = 6;
		jumpSpeed = 8;
		gravity = 20;
		angulo90 = 90;
		moveDirection = Vector3.zero;
	}
	
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		var trueValue = true;
		var controller = (CharacterController)GetComponent(typeof(CharacterController));
		// Horizontal velocity is rebuilt only while grounded, so in the air the last forward speed
		// is kept and only y changes.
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
		}
		// Gravity accumulates in y. With jumpSpeed 8 and gravity 20, the upward speed reaches zero
		// after 0.4 s.
		moveDirection.y = moveDirection.y - gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "enemigo1" )
		{
			gameObject.transform.localPosition = new Vector3(-9.040233f,0,0);
		}
		if ( otroObjeto.tag == "jump_collider" )
		{
			saltar = true;
		}
	}
}
