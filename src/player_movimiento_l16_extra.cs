/*
 * Handles portals in a level with a hidden extra portal. The secret portal's collider object is
 * deactivated in Start and switched on by entering portal_1. Entries into portal_alter and
 * portal_1 both decrement the shared menosPortal counter. Each portal_alter value from 3 down to 1
 * sends the player to its own fixed point with its own yaw turn.
 */
using UnityEngine;

[System.Serializable]
public class player_movimiento_l16_extra : MonoBehaviour
{
	public GameObject ColliderSecretPortal;
	public int menosPortal;
	
	public player_movimiento_l16_extra()
	{
		menosPortal = 4;
	}
	
	public virtual void Start ()
	{
		ColliderSecretPortal.active = false;
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "portal_alter" )
		{
			menosPortal--;
			if ( menosPortal == 3 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-5.583263f,1.400748f,-1.967776f);
				var rotY = transform.eulerAngles.y - 180;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
			if ( menosPortal == 2 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(2.714833f,-3.204386f,-5.785859f);
				var rotY = transform.eulerAngles.y - 90;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
			if ( menosPortal == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-3.799824f,-3.204386f,7.227706f);
				var rotY = transform.eulerAngles.y + 180;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
		}
		if ( otroObjeto.tag == "portal_1" )
		{
			ColliderSecretPortal.active = true;
			SoundManagerSingleton.GetInstance().PortalSound();
			// This shares the counter with portal_alter, so taking portal_1 first (4 to 3) makes
			// the next portal_alter entry reach 2 and skip the first destination.
			menosPortal--;
			gameObject.transform.localPosition = new Vector3(-1.148505f,-3.182202f,6.956185f);
			var rotY = transform.eulerAngles.y + 180;
			var angles = transform.eulerAngles;
			angles.y = rotY;
			transform.eulerAngles = angles;
		}
	}
}
