/*
 * Steps the player through a chain of portal_alter teleports, counting menosPortal down from 4.
 * Values 3 and 2 move it along Z at the same X and height, and 1 moves it to a higher point with a
 * 90 degree turn.
 */
using System;
using UnityEngine;

[System.Serializable]
public class player_movimiento_l19_extra : MonoBehaviour
{
	public int menosPortal;
	
	public player_movimiento_l19_extra()
	{
		menosPortal = 4;
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "portal_alter" )
		{
			menosPortal--;
			// The counter is decremented first, so this branch runs only if the serialized value
			// starts at 5.
			if ( menosPortal == 4 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-18.25548f,4.085622f,17.03887f);
			}
			if ( menosPortal == 3 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-18.25548f,4.085622f,19.94545f);
			}
			if ( menosPortal == 2 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-18.25548f,4.085622f,22.9694f);
			}
			if ( menosPortal == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-12.78165f,9.3282385f,14.48491f);
				var rotY = transform.eulerAngles.y - 90;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
		}
	}
}
