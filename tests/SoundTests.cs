/*
 * Checks the sound and music singletons as the game scripts call them. Every method named for a
 * sound plays its clip, and a load with no new copies keeps the live instances. After the menu
 * loads the next level, that scene's own copies replace the old ones.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Job 19: the sound and music managers, one instance of each across loads, the scene's own first.
public class SoundTests : Scene
{
	[Fact]
	public void EachNamedSoundPlaysItsClipOnTheLiveInstance()
	{
		var (sound, _) = TitleScreen.Managers();
		Host.Frame();
		// Every public method whose name ends in Sound is called in turn. The last clip played
		// must be that name with its first letter lowered, except JumpSound, which plays
		// saltoSound; there are 15 such methods.
		foreach (var play in typeof(SoundManagerSingleton).GetMethods().Where(m => m.Name.EndsWith("Sound")))
		{
			play.Invoke(SoundManagerSingleton.GetInstance(), null);
			string clip = play.Name == "JumpSound" ? "saltoSound" : char.ToLower(play.Name[0]) + play.Name.Substring(1);
			Assert.Equal(clip, sound.audio.played.Last().name);
		}
		Assert.Equal(15, sound.audio.played.Count);
		sound.audio.Play();
		SoundManagerSingleton.GetInstance().ClearStageSoundStop();
		Assert.False(sound.audio.isPlaying);
	}

	[Fact]
	public void ASceneWithoutItsOwnCopiesKeepsTheLastInstances()
	{
		var (sound, music) = TitleScreen.Managers();
		Host.Frame();
		// No builder is registered for l2 here, so the loaded scene brings no copies and the old
		// ones survive.
		Application.LoadLevel("l2");
		Host.Frames(2);
		Assert.True(sound && music);
		Assert.Same(sound, SoundManagerSingleton.GetInstance());
		Assert.Same(music, MusicManagerSingleton.GetInstance());
	}

	[Fact]
	public void AfterTheMenusDestroyThemTheNextLevelsCopiesStartItsMusicAndAReloadsCopiesTakeOver()
	{
		var (oldSound, oldMusic) = TitleScreen.Managers();
		var menu = Add<Menu_Test>("menu");
		menu.gameObject.AddComponent<AudioSource>();
		menu.NextStage = "l2";
		MusicManagerSingleton music = null;
		// The builder runs each time l2 loads and rebinds music to the copy it makes, including on
		// the reload below.
		Host.Scenes["l2"] = () =>
		{
			var managers = TitleScreen.Managers();
			music = managers.music;
			Runner<player_movimiento>(managers.sound, music);
		};
		player_movimiento.clear_Stage = true;
		Host.Frame();
		Host.Click(ButtonOf(menu.nextBtn));
		Host.Frame();
		Assert.Equal(new[] { "l2" }, Host.Loads);
		Host.Frame();
		Assert.False(oldSound || oldMusic);
		Assert.Same(music, MusicManagerSingleton.GetInstance());
		// The runner's own Bgm, then the new level's second one, which clears the flag.
		Assert.Equal(new[] { "bgm1", "bgm1" }, music.audio.played.Select(c => c.name));
		Assert.True(music.audio.isPlaying);
		Assert.False(MusicManagerSingleton.newlevel);

		// live keeps the first l2 copy; the reload runs the builder again, after which music names
		// the newer copy.
		var live = music;
		Application.LoadLevel("l2");
		Host.Frames(2);
		Assert.False(live);
		Assert.Same(music, MusicManagerSingleton.GetInstance());
		// A reload is no new level: only the runner's own Bgm plays.
		Assert.Equal(new[] { "bgm1" }, music.audio.played.Select(c => c.name));
	}
}
