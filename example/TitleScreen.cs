using UnityEngine;

// The title scene "lsplash", built as the editor's Inspector sets it up; the game's own scripts
// decide everything that happens in it.
public static class TitleScreen
{
	public static Buttons_Splash Build()
	{
		Managers();
		var cameras = Host.Make<change_camera_splash>("Cameras");
		cameras.cameraSplash = Host.Make<Camera>("cameraSplash");
		cameras.cameraSelectScreen = Host.Make<Camera>("cameraSelectScreen");
		// Both cameras look along +z from the origin; the enabled one is the main camera for clicks.
		cameras.cameraSplash.tag = cameras.cameraSelectScreen.tag = "MainCamera";
		Host.Fill(cameras);
		Host.Fill(Host.Make<MenuLevelLock>("MenuLevelLock"));
		Host.Fill(Host.Make<StateSplash>("StateSplash"));
		return Host.Fill(Host.Make<Buttons_Splash>("Buttons_Splash"));
	}

	// The sound and music managers every scene holds, each with its AudioSource and blank clips.
	public static (SoundManagerSingleton sound, MusicManagerSingleton music) Managers()
	{
		var sound = Host.Make<SoundManagerSingleton>("SoundManager");
		var music = Host.Make<MusicManagerSingleton>("MusicManager");
		sound.gameObject.AddComponent<AudioSource>();
		music.gameObject.AddComponent<AudioSource>();
		return (Host.Fill(sound), Host.Fill(music));
	}
}
