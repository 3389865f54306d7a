/*
 * Each entry into a portal_alter trigger counts menosPortal down from 3. The first entry (3 to 2)
 * teleports the player, the second (2 to 1) sends it elsewhere and turns it 90 degrees, and later
 * entries do nothing.
 */
using UnityEngine;

[System.Serializable]
public class player_movimiento_l14_extra : MonoBehaviour
{
	public int menosPortal;
	
	public player_movimiento_l14_extra()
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
				gameObject.transform.localPosition = new Vector3(12.75924f,4.115383f,8.919134f);
			}
			if ( menosPortal == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(-16.18217f,4.115383f,3.491623f);
				var rotY = transform.eulerAngles.y + 90;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
		}
	}
}
