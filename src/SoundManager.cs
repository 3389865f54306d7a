/*
 * Plays short sound effects through this object's AudioSource. Each public method fires one
 * assigned clip with PlayOneShot, which layers it over whatever is already playing and leaves the
 * source's main clip untouched.
 */
using UnityEngine;

public class soundManager : MonoBehaviour
{
	
    /// <summary>
    /// The clips are set in the Unity inspector, and each one is played by exactly one method
    /// below.
    /// </summary>
    public AudioClip saltoSound;
    public AudioClip coinSound;
    public AudioClip coinFullSound;
    public AudioClip descargaSound;
    public AudioClip clearStageSound;
    public AudioClip guindaSound;
    public AudioClip interruptorSound;
    public AudioClip gearSound;
    public AudioClip portalSound;

	public void JumpSound() { // Sonido Salto
		// Repeated calls overlap rather than restart the clip.
		audio.PlayOneShot(saltoSound);
	}
	
	/* NIVEL 01///////////*/
	public void CoinSound() { // Sonido moneda
		audio.PlayOneShot(coinSound);
	}
	
	public void CoinFullSound(){
	audio.PlayOneShot(coinFullSound);
	}
	
	public void DescargaSound(){ // Sonido descarga muerte
	audio.PlayOneShot(descargaSound);
	}
	
	public void ClearStageSound(){ // Sonido descarga final
	audio.PlayOneShot(clearStageSound);
	}
	
	/* NIVEL 10 //////////*/
	public void GuindaSound() { // Sonido Guinda Saurio
		audio.PlayOneShot(guindaSound);
	}
	
	public void InterruptorSound(){ // Sonido Interruptor
	audio.PlayOneShot(interruptorSound);
	}
	
	public void GearSound(){ // Sonido Engranaje
	audio.PlayOneShot(gearSound);
	}
	
	public void PortalSound(){ // Sonido PORTAL
	audio.PlayOneShot(portalSound);
	}
}
