/*
 * Drives an enemy's CharacterController along its local X axis at a shared static speed under
 * gravity, and yaws it by fixed steps on entering rot-tagged triggers.
 */
using UnityEngine;

[System.Serializable]
public class enemy_mov_inverse : MonoBehaviour
{
	public	float	gravity = 20.0f; //************  READ DESCRIPTION VAR ***********
	public	float	angulo90 = 90; //************  READ DESCRIPTION VAR ***********
	private	Vector3	moveDirection = Vector3.zero;

	[System.NonSerialized]
	public static  float speed=6.0f;

    void Start()
	{
		speed=6.0f;
	}
	void  Update (){
		
		CharacterController controller = (CharacterController) GetComponent(typeof(CharacterController));
		
		
		// Direction is rebuilt only when grounded, so airborne enemies keep their last horizontal
		// velocity while y falls, about 0.33 per frame at gravity 20 and 60 fps.
		if (controller.isGrounded) {
			
			moveDirection = new Vector3(1, 0, 0); 
			
			moveDirection = transform.TransformDirection(moveDirection);
			
			moveDirection *= speed;
		}
		
		// Apply gravity
		moveDirection.y -= gravity * Time.deltaTime;
		
		
		controller.Move(moveDirection * Time.deltaTime);
		
		
	}

	void OnTriggerEnter(Collider otroObjeto)
	{

		if(otroObjeto.tag=="rot+90"){
			
			moveDirection = new Vector3(0, 0, 1);
			float tmp = transform.eulerAngles.y + -90;
			Vector3 sh2 = transform.eulerAngles;
			sh2.y=tmp;
			transform.eulerAngles = sh2;				
		}
		if(otroObjeto.tag=="rot-90"){
			
			moveDirection = new Vector3(0, 0, 1);
			float tmp = transform.eulerAngles.y + 90;
			Vector3 sh2 = transform.eulerAngles;
			sh2.y=tmp;
			transform.eulerAngles = sh2;				
		}
		if(otroObjeto.tag=="rot-180"){
			
			moveDirection = new Vector3(0, 0, 1);
			float tmp = transform.eulerAngles.y + 180;
			Vector3 sh2 = transform.eulerAngles;
			sh2.y=tmp;
			transform.eulerAngles = sh2;				
		}
}

}
