/*
 * Handles two kinds of portal. Of the portal_alter entries, only the second (menosPortal reaching
 * 1) teleports the player, while every portal_1 entry sends it to another fixed point. Neither
 * teleport changes rotation.
 */
using System;
using UnityEngine;

[System.Serializable]
public class player_movimiento_l23_extra : MonoBehaviour
{
	public int menosPortal;
	
	public player_movimiento_l23_extra()
	{
		menosPortal = 3;
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "portal_alter" )
		{
			menosPortal--;
			if ( menosPortal == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-7.498267f,-2.173222f,-4.478857f);
			}
		}
		if ( otroObjeto.tag == "portal_1" )
		{
			SoundManagerSingleton.GetInstance().PortalSound();
			gameObject.transform.localPosition = new Vector3(-0.894273f,5.864693f,6.301649f);
		}
	}
}
