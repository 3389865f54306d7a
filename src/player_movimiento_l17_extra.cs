/*
 * Counts entries into interruptor triggers, each playing a sound. The third entry sets
 * TranslateObj.activarMov and plays the gear sound.
 */
using System;
using UnityEngine;

[System.Serializable]
public class player_movimiento_l17_extra : MonoBehaviour
{
	private int interruptorNum;
	
	public virtual void OnTriggerEnter ( Collider otroObjeto  )
	{
		if ( otroObjeto.tag == "interruptor" )
		{
			SoundManagerSingleton.GetInstance().PortalSound();
			interruptorNum++;
			if ( interruptorNum == 3 )
			{
				TranslateObj.activarMov = true;
				SoundManagerSingleton.GetInstance().GearSound();
			}
		}
	}
}
