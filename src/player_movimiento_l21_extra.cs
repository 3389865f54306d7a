/*
 * Teleports the player on its first two portal_alter entries, counting menosPortal down from 3 to
 * 2 and then to 1. Each teleport goes to its own fixed point and turns the player 180 degrees
 * about Y. Later entries do nothing.
 */
using System;
using UnityEngine;

[System.Serializable]
public class player_movimiento_l21_extra : MonoBehaviour
{
	public int menosPortal;

	public player_movimiento_l21_extra()
	{
		menosPortal = 3;
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "portal_alter" )
		{
			menosPortal--;
			if ( menosPortal == 2 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-42.62643f,4.115383f,14.9228f);
				var rotY = transform.eulerAngles.y - 180;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
			if ( menosPortal == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-33.35893f,8.330052f,14.9228f);
				var rotY = transform.eulerAngles.y - 180;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
		}
	}
}
