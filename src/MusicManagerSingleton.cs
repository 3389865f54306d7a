using UnityEngine;

/// <summary>
/// The music manager that lives on across reloads of a level, so a retry keeps the music going. A
/// scene's own copy that finds one alive removes itself; once the menus destroy it, the next
/// scene's copy takes over and sets newlevel.
/// </summary>
public class MusicManagerSingleton : musicManager {
	static MusicManagerSingleton instance;
	
	// True from a new instance taking over until a runner's Start plays the level's music.
	[System.NonSerialized]
	public static bool newlevel;
	
	void Awake() {
		if (instance != null && instance != this) {
			Destroy(gameObject);
			return;
		}
		instance = this;
		newlevel = true;
		DontDestroyOnLoad(gameObject);
	}
	
	public static MusicManagerSingleton GetInstance() {
		return instance;
	}
}
