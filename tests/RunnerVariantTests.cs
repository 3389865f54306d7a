/*
 * Covers the other runner classes, the per-level extras and the press-timing game. Runners are
 * built against the managers made in the constructor, which also seeds 5 saved deaths. Start
 * places a runner, lets it settle and checks one second of running along x, and Jumps fires a jump
 * and checks its height. The portal and switch tests add extras to bare boxes and read positions,
 * statics such as TranslateObj.activarMov, their objects and the sounds played.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 8, 9 and 21: the runner variants, the level extras (portals and switches), and the
// press-timing mini game.
public class RunnerVariantTests : Scene
{
	readonly SoundManagerSingleton sound;
	readonly MusicManagerSingleton music;

	public RunnerVariantTests()
	{
		(sound, music) = TitleScreen.Managers();
		PlayerPrefs.SetInt("muertes", 5);
	}

	/// <summary>
	/// The sign of runs gives the direction and its size gives the distance. For example, runs = -6
	/// needs (x1 - x0) × -1 to lie between 5.9 and 6.1, that is, about 6 units toward negative x in
	/// one second.
	/// </summary>
	T Start<T>(float runs) where T : Component
	{
		var runner = Runner<T>(sound, music);
		Host.Seconds(0.5f);
		float x = runner.transform.position.x;
		Host.Seconds(1);
		Assert.InRange((runner.transform.position.x - x) * Math.Sign(runs), Math.Abs(runs) - 0.1f, Math.Abs(runs) + 0.1f);
		return runner;
	}

	/// <summary>
	/// 0.3 s after the jump, y must be between 2 and 3. The extra second gives the runner time to
	/// come down before the test goes on.
	/// </summary>
	static void Jumps(Component runner, Action jump)
	{
		jump();
		Host.Seconds(0.3f);
		Assert.InRange(runner.transform.position.y, 2, 3);
		Host.Seconds(1);
	}

	static void Fire1()
	{
		Host.Press("Fire1");
		Host.Frame();
		Host.Release("Fire1");
	}

	[Fact]
	public void TutorialRunnerDiesInSlowMotionAndItsPortalLoadsLevelOne()
	{
		// This runner's death loads "test" after the same 1.6 to 1.8 s wait, not its own level.
		// Its portal loads l1_remake and keeps the death count, 6, in its static die.
		var runner = Start<player_movimiento_tuto>(-6);
		Jumps(runner, () => Host.Tap(KeyCode.Space));
		Assert.Contains("saltoSound", Sounds());
		Hit(runner, "enemigo1");
		Assert.Equal(0.2f, Time.timeScale);
		Host.Seconds(1.6f);
		Assert.Empty(Host.Loads);
		Host.Seconds(0.2f);
		Assert.Equal(new[] { "test" }, Host.Loads);
		Assert.Equal(6, PlayerPrefs.GetInt("muertes"));

		runner = Runner<player_movimiento_tuto>(sound, music);
		Hit(runner, "portal");
		Assert.Equal("l1_remake", Host.Loads.Last());
		Assert.Equal(6, player_movimiento_tuto.die);
	}

	[Fact]
	public void LevelNineRunnerJumpsOffJumpCollidersSpeedsUpAndClears()
	{
		var runner = Start<player_movimiento_l9>(6);
		runner.level = 9;
		Jumps(runner, () => Hit(runner, "jump_collider"));
		Hit(runner, "guinda");
		// Level 9's guinda is expected to give a speed of 7.84, unlike the 11 of the main runner.
		// The one coin taken is saved under SetCoinsL9.
		Assert.Equal(7.84f, runner.speed, 3);
		Assert.True(runner.trail.active);
		Hit(runner, "moneda");
		Hit(runner, "portal");
		Assert.True(player_movimiento_l9.clear_Stage);
		Assert.Equal(1, PlayerPrefs.GetInt("SetCoinsL9"));
		Hit(runner, "enemigo1");
		Assert.Equal(6, PlayerPrefs.GetInt("muertes"));
		Assert.Equal(new[] { "test" }, Host.Loads);
		// clear_Stage is static and would otherwise carry over into later tests.
		player_movimiento_l9.clear_Stage = false;
	}

	[Fact]
	public void EarlyRunnerJumpsOnATouchAndItsPortalLoadsLevelTwelve()
	{
		var runner = Start<player_movimiento_13_0>(-6);
		Assert.Equal("bgmusic", runner.audio.clip.name);
		// This runner jumps on a touch that begins and plays its own sonidoJump. palancaRot sets
		// the static LimitedRotate.RotateRight.
		Jumps(runner, () => Host.Touch(TouchPhase.Began, 10, 10));
		Assert.Contains("sonidoJump", Sounds());
		Hit(runner, "palancaRot");
		Assert.True(LimitedRotate.RotateRight);
		Hit(runner, "portal");
		Assert.Equal(new[] { "l12" }, Host.Loads);
	}

	[Fact]
	public void OldRunnerUsesTheSoundManagerAndClearsAtThePortal()
	{
		var runner = Start<player_movimiento_old>(-6);
		Jumps(runner, Fire1);
		Assert.Contains("saltoSound", Sounds());
		Hit(runner, "portal");
		Assert.True(player_movimiento_old.clear_Stage);
		Assert.Contains("clearStageSound", Sounds());
		Hit(runner, "enemigo1");
		Assert.Equal(6, PlayerPrefs.GetInt("muertes"));
		Assert.Equal(new[] { "test" }, Host.Loads);
	}

	[Fact]
	public void OldTutorialRunnerPlaysItsOwnClipsAndReloadsAtOnce()
	{
		var runner = Start<player_movimiento_tuto_old>(-6);
		Assert.Equal("bgmusic", runner.audio.clip.name);
		Hit(runner, "moneda");
		Assert.Equal(1, player_movimiento_tuto_old.coinslevel);
		Assert.Contains("sonidoCoin", Sounds());
		Hit(runner, "enemigo1");
		Assert.Equal(new[] { "test" }, Host.Loads);
		Assert.Equal(6, PlayerPrefs.GetInt("muertes"));
	}

	[Fact]
	public void StageSelectRunnerJumpsOnCollidersAndGoesBackOnAnEnemy()
	{
		var runner = Start<player_movimiento_Select_Stage>(6);
		Jumps(runner, () => Hit(runner, "jump_collider"));
		Hit(runner, "enemigo1");
		Assert.Equal(-9.040233f, runner.transform.localPosition.x, 3);
		Assert.Empty(Host.Loads);
	}

	/// <summary>
	/// Returns the signed gap between two yaws, folded into -180..180. For example, yaw 359.9
	/// against 0 gives (359.9 + 540) % 360 - 180 = -0.1. The fold holds while yaw - expected is
	/// above -540.
	/// </summary>
	static float Turned(float yaw, float expected) => ((yaw - expected) % 360 + 540) % 360 - 180;

	// Each portal contact takes the runner to its next spot with its turn.
	[Theory]
	[InlineData(typeof(player_movimiento_22_extra), "portal_1", 1, 0.5666043f, 12.84061f, 16.9708f, 180)]
	[InlineData(typeof(player_movimiento_22_extra), "portal_1", 2, 0.5666043f, 1.262314f, 16.9708f, 0)]
	[InlineData(typeof(player_movimiento_l14_extra), "portal_alter", 1, 12.75924f, 4.115383f, 8.919134f, 0)]
	[InlineData(typeof(player_movimiento_l14_extra), "portal_alter", 2, -16.18217f, 4.115383f, 3.491623f, 90)]
	[InlineData(typeof(player_movimiento_l16_extra), "portal_alter", 3, -3.799824f, -3.204386f, 7.227706f, 270)]
	[InlineData(typeof(player_movimiento_l16_extra), "portal_1", 1, -1.148505f, -3.182202f, 6.956185f, 180)]
	[InlineData(typeof(player_movimiento_l19_extra), "portal_alter", 3, -12.78165f, 9.3282385f, 14.48491f, 270)]
	[InlineData(typeof(player_movimiento_l21_extra), "portal_alter", 2, -33.35893f, 8.330052f, 14.9228f, 0)]
	[InlineData(typeof(player_movimiento_l23_extra), "portal_alter", 1, 0, 0, 0, 0)]
	[InlineData(typeof(player_movimiento_l23_extra), "portal_alter", 2, -7.498267f, -2.173222f, -4.478857f, 0)]
	[InlineData(typeof(player_movimiento_l23_extra), "portal_1", 1, -0.894273f, 5.864693f, 6.301649f, 0)]
	public void PortalsTakeTheRunnerToTheirSpots(Type extra, string portal, int contacts, float x, float y, float z, float yaw)
	{
		// Each row counts contacts with one portal name, since repeated contacts can lead to
		// different spots. For example, portal_1 on the level-22 extra goes to y 12.84 facing 180,
		// then to y 1.26 facing 0. A row expecting (0, 0, 0) means the runner stayed put, and then
		// no portalSound is expected.
		var runner = Box("runner", Vector3.zero, Vector3.one);
		Host.Fill(runner.AddComponent(extra));
		Host.Frame();
		for (int i = 0; i < contacts; i++) Hit(runner.transform, portal);
		Assert.Equal(new[] { x, y, z }, new[] { runner.transform.position.x, runner.transform.position.y, runner.transform.position.z });
		Assert.Equal(0, Turned(runner.transform.eulerAngles.y, yaw), 3);
		Assert.Equal(x != 0, Sounds().Contains("portalSound"));
	}

	[Fact]
	public void LevelExtraSwitchesStartPlatformsAndOpenDoors()
	{
		var fifteen = Host.Fill(Box("runner15", Vector3.zero, Vector3.one).AddComponent<player_movimiento_l15_extra>());
		fifteen.door1.AddComponent<Animation>();
		fifteen.door2.AddComponent<Animation>();
		var seventeen = Box("runner17", new Vector3(10, 0, 0), Vector3.one).AddComponent<player_movimiento_l17_extra>();
		var secret = Host.Fill(Box("runner16", new Vector3(20, 0, 0), Vector3.one).AddComponent<player_movimiento_l16_extra>());
		Host.Frame();
		// The flag is cleared after the first frame, so a true value below comes from a switch
		// contact.
		TranslateObj.activarMov = false;
		Hit(fifteen, "interruptor1");
		Hit(fifteen, "interruptor2");
		Assert.Single(fifteen.door1.animation.played);
		Assert.Single(fifteen.door2.animation.played);
		Hit(fifteen, "interruptor");
		Assert.True(TranslateObj.activarMov);

		TranslateObj.activarMov = false;
		// On the level-17 extra only the third switch contact starts the platforms.
		Hit(seventeen, "interruptor");
		Hit(seventeen, "interruptor");
		Assert.False(TranslateObj.activarMov);
		Hit(seventeen, "interruptor");
		Assert.True(TranslateObj.activarMov);
		Assert.Contains("gearSound", Sounds());

		Assert.False(secret.ColliderSecretPortal.active);
		Hit(secret, "portal_1");
		Assert.True(secret.ColliderSecretPortal.active);
	}

	[Fact]
	public void PressTimingCountsASwitchReachedWithinHalfASecondOfAPress()
	{
		var penguin = Box("penguin", Vector3.zero, Vector3.one).AddComponent<player_ddr>();
		Host.Seconds(1);
		Assert.Equal(-3, penguin.transform.position.x, 1);
		// A press 0.6 s before reaching the switch is too early: pulsaOK stays false and the miss
		// is logged. A press 0.3 s before it counts.
		Fire1();
		Host.Seconds(0.6f);
		Hit(penguin, "interruptor");
		Assert.False(penguin.pulsaOK);
		Assert.Contains("cagada_por no pulsar", Host.Log);
		Fire1();
		Host.Seconds(0.3f);
		Hit(penguin, "interruptor");
		Assert.True(penguin.pulsaOK);
		Hit(penguin, "enemigo1");
		// After the enemy contact the component is expected to test false, which means it has been
		// destroyed.
		Assert.False(penguin);
	}
}
