using UnityEngine;

/// <summary>
/// The sound manager that lives on into scenes without one of their own. A scene's own copy takes
/// over: it removes the one kept from an earlier scene, as its runner is linked to it.
/// </summary>
public class SoundManagerSingleton : soundManager
{
	static SoundManagerSingleton instance;
	
    public AudioClip clickSound;
    public AudioClip menu_moveSound;
    public AudioClip bombSound;
    public AudioClip screamSaurusSound;
    public AudioClip laughSound;
    public AudioClip tipsSound;

	void Awake() {
		if (instance != null && instance != this)
			Destroy(instance.gameObject);
		instance = this;
		DontDestroyOnLoad(gameObject);
	}
	
	public static SoundManagerSingleton GetInstance() {
		return instance;
	}

	/* MENUS ///////////*/
	public void ClickSound() { // Sonido click
		audio.PlayOneShot(clickSound);
	}
	
	public void Menu_moveSound() { // Sonido mover cursor
		audio.PlayOneShot(menu_moveSound);
	}
	
	public void LaughSound(){ // Sonido risa
	audio.PlayOneShot(laughSound);
	}
	
	public void TipsSound(){ // Sonido consejo
	audio.PlayOneShot(tipsSound);
	}
	
	public void ClearStageSoundStop(){ // Para la descarga final
	audio.Stop();
	}
	
	/* NIVEL 24 //////////*/
	public void BombSound(){ // Sonido bomba alarmas
	audio.PlayOneShot(bombSound);
	}
	
	public void ScreamSaurusSound(){ // Sonido grito saurio
	audio.PlayOneShot(screamSaurusSound);
	}
}
