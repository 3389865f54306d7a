/*
 * Walks a CharacterController forward along its own facing at the shared static speed, with
 * gravity, and turns it when it enters triggers tagged rot+90, rot-90 or rot-180. Forward motion
 * is rebuilt only while grounded, so in the air the last horizontal velocity is kept while the
 * fall speed keeps growing.
 */
using System;
using UnityEngine;

public class boss_mov_inverse : MonoBehaviour
{

    [NonSerialized]
    public static float speed = 6.0f;
    public float gravity;
    public float angulo90;
    private Vector3 moveDirection;
    public boss_mov_inverse() {
        gravity = 20.0f;
        angulo90 = 90;
        moveDirection = Vector3.zero;
    }

    public void Start()
    {
        speed = 6.0f;
    }

    // Update is called once per frame
    public void Update()
    {

        // Looked up every frame; the object needs a CharacterController component.
        CharacterController controller = (CharacterController)GetComponent(typeof(CharacterController));



        if (controller.isGrounded)
        {
            moveDirection = new Vector3(0, 0, 1);
            moveDirection = transform.TransformDirection(moveDirection);
            moveDirection *= speed;
        }





        // On the ground the branch above rebuilds the vector and clears the fall speed first, so
        // gravity only builds up while airborne.
        moveDirection.y -= gravity * Time.deltaTime;

        controller.Move(moveDirection * Time.deltaTime);
    }

    public void OnTriggerEnter(Collider otroObjeto)
    {
        if (otroObjeto.tag == "rot+90")
        {
            // Sets a world x velocity of 1 unit per second with no fall speed until the next
            // grounded Update rebuilds it from the new facing.
            this.moveDirection = new Vector3(1, 0, 0);
            // Tag rot+90 subtracts 90 degrees from the yaw and clears any x and z tilt.
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y + -90, 0);
        }

        if (otroObjeto.tag == "rot-90")
        {
            this.moveDirection = new Vector3(1, 0, 0);
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y + 90, 0);
        }

        if (otroObjeto.tag == "rot-180")
        {
            this.moveDirection = new Vector3(1, 0, 0);
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y + 180, 0);
        }
    }
}
