/*
 * Reacts to the player's trigger contacts. Switches play a sound and then either set the static
 * TranslateObj.activarMov flag or play the animation on door1 or door2. A jump_collider sets
 * saltar, and portal_alter entries count menosPortal down to pick one of two teleports, each with
 * a 90 degree turn.
 */
using UnityEngine;

[System.Serializable]
public class player_movimiento_l15_extra : MonoBehaviour
{
	public int menosPortal;
	public GameObject door1;
	public GameObject door2;
	public bool saltar;
	
	public player_movimiento_l15_extra()
	{
		menosPortal = 1;
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "interruptor" )
		{
			SoundManagerSingleton.GetInstance().InterruptorSound();
			TranslateObj.activarMov = true;
		}
		if ( otroObjeto.tag == "interruptor1" )
		{
			SoundManagerSingleton.GetInstance().InterruptorSound();
			door1.animation.Play();
		}
		if ( otroObjeto.tag == "interruptor2" )
		{
			SoundManagerSingleton.GetInstance().InterruptorSound();
			door2.animation.Play();
		}
		if ( otroObjeto.tag == "jump_collider" )
		{
			saltar = true;
		}
		if ( otroObjeto.tag == "portal_alter" )
		{
			// With the constructor default of 1, the first decrement gives 0, so the branches
			// below fire only if the serialized value starts higher. A start of 3 gives 2 and then
			// 1.
			menosPortal--;
			if ( menosPortal == 2 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(15.47743f,31.8612f,-0.7015509f);
				var rotY = transform.eulerAngles.y + 90;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
			if ( menosPortal == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(11.10206f,23.01252f,-0.7015509f);
				var rotY = transform.eulerAngles.y + 90;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
		}
	}
}
