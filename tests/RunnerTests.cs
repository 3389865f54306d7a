/*
 * Tests player_movimiento in a scene registered as l3_remake, so that every death's reload
 * rebuilds the runner, its sound manager and its music manager through Level. Contacts are made
 * with Hit and a name such as moneda, and time passes through Host.Seconds. Results are read from
 * the runner's position, PlayerPrefs, its statics and the sounds played. Each test starts with 41
 * saved deaths and half a second of running.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Job 7: the runner, player_movimiento.
public class RunnerTests : Scene
{
	SoundManagerSingleton sound;
	MusicManagerSingleton music;
	player_movimiento runner;

	public RunnerTests()
	{
		// Level runs once directly to build the first scene. Each later load of l3_remake calls it
		// again through Host.Scenes.
		Host.Reset("l3_remake");
		Host.Scenes["l3_remake"] = Level;
		Level();
		player_movimiento.dieLevel = 0;
		PlayerPrefs.SetInt("muertes", 41);
		Host.Seconds(0.5f);
	}

	// The level's scene, built again on each load, the runner wired to its own managers.
	void Level()
	{
		(sound, music) = TitleScreen.Managers();
		runner = Runner<player_movimiento>(sound, music);
		runner.level = 3;
	}

	[Fact]
	public void RunsOnTheGroundJumpsAndTurns()
	{
		Assert.True(runner.GetComponent<CharacterController>().isGrounded);
		float x = runner.transform.position.x;
		Host.Seconds(1);
		// One second is expected to carry the runner about 6 units toward negative x.
		Assert.InRange(x - runner.transform.position.x, 5.9f, 6.1f);

		Host.Press("Fire1");
		Host.Frame();
		Host.Release("Fire1");
		Host.Seconds(0.2f);
		Assert.InRange(runner.transform.position.y, 2, 3);
		Assert.Contains("saltoSound", Sounds());
		Host.Seconds(1);
		Assert.Equal(1, runner.transform.position.y, 3);

		Hit(runner, "rot+90");
		Assert.Equal(90, runner.transform.eulerAngles.y, 3);
		float z = runner.transform.position.z;
		Host.Seconds(1);
		Assert.InRange(runner.transform.position.z - z, 5.9f, 6.1f);
	}

	[Fact]
	public void TheThirteenthCoinPlaysBothSoundsAndAFourteenthIsIgnored()
	{
		for (int i = 0; i < 13; i++) Hit(runner, "moneda");
		Assert.Equal(13, player_movimiento.coinslevel);
		Assert.Equal(13, Sounds().Count(s => s == "coinSound"));
		// The 13th coin plays coinSound followed by coinFullSound. Hit still returns true for a
		// 14th contact, but the count stays at 13.
		Assert.Equal(new[] { "coinSound", "coinFullSound" }, Sounds().TakeLast(2));
		var fourteenth = Hit(runner, "moneda");
		Host.Frame();
		Assert.Equal(13, player_movimiento.coinslevel);
		Assert.True(fourteenth);
	}

	// Each death slows time, saves the count, and reloads the level 1.7 real seconds later; the
	// reloaded scene's own managers take over, so the runner jumps and dies again.
	[Theory]
	[InlineData("enemigo1")]
	[InlineData("water")]
	[InlineData("fall")]
	[InlineData("bomb")]
	public void EachDeathSavesTheCountAndReloadsAfterSlowMotion(string killer)
	{
		// On death n (1, then 2), timeScale is 0.2, muertes is 41 + n and dieLevel is n. After 1.6
		// s there are still n - 1 loads, and 0.2 s more brings the nth load of l3_remake with
		// timeScale back at 1.
		for (int death = 1; death <= 2; death++)
		{
			// Keeps the managers from before the death so the test can check that the reload
			// destroys them and replaces them with the ones Level builds.
			var (oldSound, oldMusic) = (sound, music);
			Hit(runner, killer);
			Assert.Equal(0.2f, Time.timeScale);
			Assert.Equal(41 + death, PlayerPrefs.GetInt("muertes"));
			Assert.Equal(death, player_movimiento.dieLevel);
			Assert.Equal(death, Sounds().Count(s => s == "descargaSound"));
			Host.Seconds(1.6f);
			Assert.Equal(death - 1, Host.Loads.Count);
			Host.Seconds(0.2f);
			Assert.Equal(Enumerable.Repeat("l3_remake", death), Host.Loads);
			Assert.Equal(1, Time.timeScale);
			Assert.False(oldSound || oldMusic);
			Assert.Same(sound, SoundManagerSingleton.GetInstance());
			Assert.Same(music, MusicManagerSingleton.GetInstance());
			Assert.True(music.audio.isPlaying && music.audio.clip == music.bgm1);
			Assert.False(MusicManagerSingleton.newlevel);
			// A space press after the reload must reach the new sound manager, which shows that
			// the rebuilt runner is wired to it.
			Host.Press("space");
			Host.Frame();
			Host.Release("space");
			Assert.Equal("saltoSound", sound.audio.played.Last().name);
		}
	}

	[Fact]
	public void ASecondEnemyWhileDyingCountsNoSecondDeath()
	{
		// The second contact comes while the runner is already dying, so muertes rises from 41 to
		// 42 only once.
		Hit(runner, "enemigo1");
		Hit(runner, "enemigo1");
		Assert.Equal(42, PlayerPrefs.GetInt("muertes"));
		Assert.Equal(1, player_movimiento.dieLevel);
	}

	// The portal clears the stage and keeps only the best coin count of the level.
	[Theory]
	[InlineData(5, 3, 5)]
	[InlineData(2, 3, 3)]
	public void ThePortalKeepsTheBestCoinCount(int saved, int taken, int kept)
	{
		PlayerPrefs.SetInt("SetCoinsL3", saved);
		for (int i = 0; i < taken; i++) Hit(runner, "moneda");
		Hit(runner, "portal");
		Assert.True(player_movimiento.clear_Stage);
		Assert.Equal(kept, PlayerPrefs.GetInt("SetCoinsL3"));
		Assert.Contains("clearStageSound", Sounds());
	}

	[Fact]
	public void GuindaSpeedsUpWithTheTrail()
	{
		Hit(runner, "guinda");
		Assert.Equal(11, runner.speed);
		Assert.True(runner.trail.active);
		Assert.Contains("guindaSound", Sounds());
	}

	[Fact]
	public void PalancaRotTurnsALimitedRotateToItsLimitAndNoFurther()
	{
		// With limitAngle 40, the yaw is between 10 and 35 after 0.25 s and stops at exactly 40
		// two seconds later.
		var platform = Add<LimitedRotate>("platform");
		platform.limitAngle = 40;
		Host.Frame();
		Hit(runner, "palancaRot");
		Host.Seconds(0.25f);
		Assert.InRange(platform.transform.eulerAngles.y, 10, 35);
		Host.Seconds(2);
		Assert.Equal(40, platform.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void ABombDeathShakesTheCameraThenPutsItBack()
	{
		// initShake is static, so it is cleared first. A bomb death is expected to move the camera
		// off x = 0 and, after 1.6 s, to put it back and clear the flag.
		temblorCamara_off.initShake = false;
		var shake = Add<temblorCamara_off>("camera");
		shake.transform.position = new Vector3(0, 3, -6);
		Hit(runner, "bomb");
		Host.Frame();
		Assert.NotEqual(0, shake.transform.position.x);
		Assert.Contains("bombSound", Sounds());
		Host.Seconds(1.6f);
		Assert.Equal(0, shake.transform.position.x, 4);
		Assert.False(temblorCamara_off.initShake);
	}
}
