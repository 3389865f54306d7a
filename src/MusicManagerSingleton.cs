using UnityEngine;

/// <summary>
/// The music manager that lives on into scenes without one of their own. A scene's own copy takes
/// over and removes the one kept from an earlier scene; it sets newlevel only when none was alive
/// (the first one, or the menus destroyed the old one before the next level).
/// </summary>
public class MusicManagerSingleton : musicManager {
	static MusicManagerSingleton instance;
	
	// True from an instance that found none alive until a runner's Start plays the level's music.
	[System.NonSerialized]
	public static bool newlevel;
	
	void Awake() {
		if (instance == null)
			newlevel = true;
		else if (instance != this)
			Destroy(instance.gameObject);
		instance = this;
		DontDestroyOnLoad(gameObject);
	}
	
	public static MusicManagerSingleton GetInstance() {
		return instance;
	}
}
