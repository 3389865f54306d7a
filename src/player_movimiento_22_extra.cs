/*
 * Teleports the player when it enters a trigger tagged portal_1, playing the portal sound and
 * turning it 180 degrees about Y. portalNum picks the destination: the first entry goes to the
 * upper point and raises the counter to 2, and every later entry goes to the lower point.
 */
using UnityEngine;

[System.Serializable]
public class player_movimiento_22_extra : MonoBehaviour
{
	private int portalNum;
	
	public player_movimiento_22_extra()
	{
		portalNum = 1;
	}
	
	public virtual void Start ()
	{
		portalNum = 1;
	}
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "portal_1" )
		{
			if ( portalNum == 1 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(0.5666043f,12.84061f,16.9708f);
				var rotY = transform.eulerAngles.y - 180;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
				portalNum++;
			}
			else if ( portalNum == 2 )
			{
				SoundManagerSingleton.GetInstance().PortalSound();
				gameObject.transform.localPosition = new Vector3(0.5666043f,1.262314f,16.9708f);
				var rotY = transform.eulerAngles.y - 180;
				var angles = transform.eulerAngles;
				angles.y = rotY;
				transform.eulerAngles = angles;
			}
		}
	}
}
