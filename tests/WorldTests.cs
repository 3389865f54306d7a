/*
 * Exercises the in-level scripts: switches and levers, moving platforms, enemies and the boss,
 * follow and look-at cameras, camera swaps and looping decorations. The constructor builds the
 * sound and music managers for every test. Each test lets frames or seconds pass and uses Hit to
 * lay a tagged trigger over an object for one frame. Several scripts keep speeds, counters and
 * flags in static fields, so tests set these before relying on them, and the saurus test resets
 * clear_Stage once done.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 15 to 18: switches, levers and platforms; enemies; cameras; decorations.
public class WorldTests : Scene
{
	public WorldTests() => TitleScreen.Managers();

	static T Switch<T>() where T : Component
	{
		// Adds the script with a trigger collider, gives each public GameObject field whose name
		// starts with interruptor an Animation so its plays are recorded, and runs one frame
		// before any hit.
		var script = Add<T>(typeof(T).Name);
		script.gameObject.AddComponent<BoxCollider>().isTrigger = true;
		foreach (var part in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith("interruptor")))
			((GameObject)part.GetValue(script)).AddComponent<Animation>();
		Host.Frame();
		return script;
	}

	[Fact]
	public void SwitchSpeedsUpTheEnemiesWhenTurnedOnAndTurnsBackOff()
	{
		enemy_mov_inverse.speed = 6;
		var power = Switch<interruptor>();
		Assert.False(power.interruptorON.active);
		// Turning the switch on swaps its on and off models and raises the static enemy speed from
		// 6 to 6.3. Turning it off swaps them back but leaves the speed at 6.3.
		Hit(power, "Player");
		Assert.True(power.interruptorON.active);
		Assert.False(power.interruptorOFF.active);
		Assert.Equal(6.3f, enemy_mov_inverse.speed, 4);
		Hit(power, "Player");
		Assert.True(power.interruptorOFF.active);
		Assert.Equal(6.3f, enemy_mov_inverse.speed, 4);
	}

	[Fact]
	public void LevelTwentyFourSwitchCountsOnceAndSpeedsTheRotators()
	{
		anim_rotate_loop_rotador_24.speedRotate = 5;
		var power = Switch<interruptor_24>();
		Assert.Equal(0, state_l24.counterOn);
		// Two hits count only once, raise the rotator speed from 5 to 12 and play the switch sound
		// once.
		Hit(power, "Player");
		Hit(power, "Player");
		Assert.Equal(1, state_l24.counterOn);
		Assert.Equal(12, anim_rotate_loop_rotador_24.speedRotate);
		Assert.True(power.interruptorON.active);
		Assert.Single(Sounds(), s => s == "interruptorSound");
	}

	[Fact]
	public void LeversTurnOnTheirCollidersAndPlayTheirAnimationsOnce()
	{
		var ten = Switch<state_l10>();
		var twenty = Switch<state_l20>();
		twenty.Interruptor01AnimName = "pasarela";
		twenty.Interruptor02AnimName = "barrotes";
		var plat = Switch<state_l20_1_plat>();
		plat.Interruptor01AnimName = "plataforma";
		// The levers sit ten units apart, so each one-unit Hit trigger reaches only its own lever.
		twenty.transform.position = new Vector3(10, 0, 0);
		plat.transform.position = new Vector3(20, 0, 0);
		Assert.False(ten.colliderR.active || twenty.colliderR1.active || plat.colliderR.active);
		foreach (var lever in new Component[] { ten, twenty, plat }) Hit(lever, "Player");
		// A second round of hits 1.5 s later replays nothing, so each animation list holds a
		// single name.
		Host.Seconds(1.5f);
		foreach (var lever in new Component[] { ten, twenty, plat }) Hit(lever, "Player");
		Host.Frame();
		Assert.True(ten.colliderR.active && twenty.colliderR.active && twenty.colliderR1.active && plat.colliderR.active);
		Assert.Equal(new[] { "rotate" }, ten.interruptorRotatePasarela.animation.played);
		Assert.Equal(new[] { "pasarela" }, twenty.interruptorRotatePasarela.animation.played);
		Assert.Equal(new[] { "barrotes" }, twenty.interruptorBarrotes.animation.played);
		Assert.Equal(new[] { "plataforma" }, plat.interruptorRotatePasarela.animation.played);
		Assert.False(twenty.colliderDelete);
	}

	[Fact]
	public void SwitchStartsThePlatformWhichMovesFromAToBOverItsTime()
	{
		var platform = Add<TranslateObj>("platform");
		platform.pointB = new Vector3(10, 0, 0);
		var power = Switch<state_l11>();
		// The platform stays at A until the switch is hit. Five seconds after the hit it is
		// halfway to B at x 10, with the switch's first collider off and its second on; six
		// seconds more bring it to B.
		Host.Seconds(1);
		Assert.Equal(0, platform.transform.position.x);
		Assert.True(power.ColliderRot1.active);
		Hit(power, "Player");
		Host.Seconds(5);
		Assert.Equal(5, platform.transform.position.x, 1);
		Assert.False(power.ColliderRot1.active);
		Assert.True(power.ColliderRot2.active);
		Host.Seconds(6);
		Assert.Equal(10, platform.transform.position.x, 3);
	}

	// Levels 12 and 18 start the platforms from their switch; 17's lever only shows its on model.
	[Theory]
	[InlineData(typeof(state_l12), true)]
	[InlineData(typeof(state_l17), false)]
	[InlineData(typeof(state_l18), true)]
	public void SwitchesStartThePlatformsOrOnlyShowTheirLever(Type type, bool starts)
	{
		var power = Box("switch", Vector3.zero, Vector3.one, true).AddComponent(type);
		Host.Fill(power);
		var on = (GameObject)type.GetField("interruptorON")?.GetValue(power);
		Host.Frame();
		// The static flag is cleared after the first frame, so only the hit can set it; on stays
		// null for a type without an interruptorON field.
		TranslateObj.activarMov = false;
		Hit(power, "Player");
		Host.Frame();
		Assert.Equal(starts, TranslateObj.activarMov);
		Assert.True(on == null || on.active);
	}

	[Fact]
	public void EnemyWalksTurnsAtMarkersAndFallsOffTheEdge()
	{
		Box("floor", new Vector3(0, -0.5f, 0), new Vector3(100, 1, 10));
		var enemy = Host.Make<CharacterController>("enemy").gameObject.AddComponent<enemy_mov_inverse>();
		enemy.transform.position = new Vector3(0, 1, 0);
		Host.Seconds(0.5f);
		// Speed is measured over the second half-second, 3 units, or 6 a second. The rot+90 marker
		// turns the enemy to yaw 270 and it then walks along z. The floor is 10 deep, so its edge
		// is at z 5, and after one more second, 9 units in all, the enemy has dropped below 0.
		float x = enemy.transform.position.x;
		Host.Seconds(0.5f);
		Assert.Equal(3, enemy.transform.position.x - x, 1);
		Hit(enemy, "rot+90");
		Assert.Equal(270, enemy.transform.eulerAngles.y, 3);
		float z = enemy.transform.position.z;
		Host.Seconds(0.5f);
		Assert.Equal(3, enemy.transform.position.z - z, 1);
		Host.Seconds(1);
		Assert.True(enemy.transform.position.y < 0);
	}

	[Fact]
	public void BossWalksForwardAndTurnsAtMarkers()
	{
		Box("floor", new Vector3(0, -0.5f, 0), new Vector3(100, 1, 100));
		var boss = Host.Make<CharacterController>("boss").gameObject.AddComponent<boss_mov_inverse>();
		boss.transform.position = new Vector3(0, 1, 0);
		Host.Seconds(1);
		Hit(boss, "rot-90");
		// After a second walking forward the boss is past z 5. The rot-90 marker turns it to walk
		// along x, 3 units per half-second, with z held.
		float x = boss.transform.position.x, z = boss.transform.position.z;
		Host.Seconds(0.5f);
		Assert.Equal(3, boss.transform.position.x - x, 1);
		Assert.Equal(z, boss.transform.position.z, 3);
		Assert.True(z > 5);
	}

	[Fact]
	public void SaurusHitsSpeedItUpCollapseTheBridgeAndTheLastSwitchClears()
	{
		var saurus = Add<MoveToWaypoint_l24>("saurus");
		saurus.waypoints = new[] { new GameObject("waypoint").transform };
		saurus.waypoints[0].position = new Vector3(100, 0, 0);
		var head = Add<state_l24>("head");
		head.gameObject.AddComponent<BoxCollider>();
		head.LevelAnimation.AddComponent<Animation>();
		head.enemies = new[] { new GameObject("saurus1"), new GameObject("saurus2") };
		// The saurus walks toward its waypoint at 3 units a second; the first interruptor hit
		// raises this to 4.5 and plays a scream.
		Host.Seconds(1);
		Assert.Equal(3, saurus.transform.position.x, 1);
		Hit(head, "interruptor");
		float x = saurus.transform.position.x;
		Host.Seconds(1);
		Assert.Equal(4.5f, saurus.transform.position.x - x, 1);
		Assert.Contains("screamSaurusSound", Sounds());

		// The second hit plays no animation. The third plays the level animation once, destroys
		// both enemies and plays the coin sound.
		Hit(head, "interruptor");
		Assert.Empty(head.LevelAnimation.animation.played);
		Hit(head, "interruptor");
		Host.Frame();
		Assert.Single(head.LevelAnimation.animation.played);
		Assert.False(head.enemies[0] || head.enemies[1]);
		Assert.Contains("coinFullSound", Sounds());

		player_movimiento.clear_Stage = false;
		// interruptor1 clears the stage when counterOn is 4 but not when it is 3; clear_Stage is
		// static, so it is reset afterwards.
		state_l24.counterOn = 3;
		Hit(head, "interruptor1");
		Assert.False(player_movimiento.clear_Stage);
		state_l24.counterOn = 4;
		Hit(head, "interruptor1");
		Assert.True(player_movimiento.clear_Stage);
		Assert.Contains("clearStageSound", Sounds());
		player_movimiento.clear_Stage = false;
	}

	// Each follow camera keeps the target in view and holds its own height.
	[Theory]
	[InlineData(typeof(camera_script), 3)]
	[InlineData(typeof(camera_script_Atari), 0)]
	[InlineData(typeof(camera_script_Renew), 2.5f)]
	[InlineData(typeof(ch), 1.5f)]
	[InlineData(typeof(camera_script_followY), 2.62f)]
	public void FollowCamerasTrackTheTargetAtTheirHeight(Type type, float height)
	{
		// distanciaExtra is static and is zeroed so each camera keeps its base offset. After three
		// seconds the camera's height must match to two places and its x must lie within 3 of the
		// target's 20.
		camera_script.distanciaExtra = 0;
		var target = new GameObject("target").transform;
		target.position = new Vector3(20, 1, 0);
		var follow = Host.Make<Camera>("camera").gameObject.AddComponent(type);
		type.GetField("target").SetValue(follow, target);
		Host.Seconds(3);
		Assert.Equal(height, follow.transform.position.y, 2);
		Assert.InRange(follow.transform.position.x, 17, 23);
	}

	[Fact]
	public void LookAtCameraFacesItsTarget()
	{
		var target = new GameObject("target").transform;
		// The target is at (3, 0, 4), 5 units from the camera at the origin, so facing it gives
		// the unit vector (0.6, 0, 0.8).
		target.position = new Vector3(3, 0, 4);
		var look = Host.Make<camera_lookat>("camera");
		look.target = target;
		Host.Frame();
		var facing = look.transform.rotation * Vector3.forward;
		Assert.Equal(new[] { 0.6f, 0, 0.8f }, new[] { facing.x, facing.y, facing.z }, (a, b) => Math.Abs(a - b) < 0.001f);
	}

	change_camera_ingame CameraSwap()
	{
		var first = Host.Make<Camera>("camera1");
		var second = Host.Make<Camera>("camera2");
		var swap = Add<change_camera_ingame>("player");
		swap.Camera1 = first;
		swap.Camera2 = second;
		// The box collider lets the changecam triggers laid over the player be entered.
		swap.gameObject.AddComponent<BoxCollider>();
		Host.Frame();
		return swap;
	}

	[Fact]
	public void ChangecamSwapsCamerasWithTheAuxCamLabel()
	{
		var swap = CameraSwap();
		Assert.False(swap.Interferences.active);
		Hit(swap, "changecam");
		// Each changecam entry flips which camera is on; the Interferences object and the Aux Cam
		// label show only while camera 2 is on.
		Assert.True(swap.Camera2.enabled && !swap.Camera1.enabled);
		Assert.True(swap.Interferences.active);
		Assert.True(Shows("Aux Cam"));
		Hit(swap, "changecam");
		Assert.True(swap.Camera1.enabled && !swap.Camera2.enabled);
		Assert.False(Shows("Aux Cam"));
	}

	// The label steps with the screen height; the band edges draw none.
	[Theory]
	[InlineData(499, 50)]
	[InlineData(599, null)]
	[InlineData(650, 70)]
	[InlineData(1000, 100)]
	[InlineData(1200, null)]
	public void AuxCamLabelFollowsTheScreenHeight(int height, int? x)
	{
		// Screen.height is set before building, so the label is placed for it: 499 gives x 50, 650
		// gives 70 and 1000 gives 100.
		Screen.height = height;
		Hit(CameraSwap(), "changecam");
		Assert.Equal(x, Host.Labels.Select(l => (int?)l.rect.x).SingleOrDefault());
	}

	[Fact]
	public void DecorationsMoveWithTime()
	{
		// After 0.5 s the alarm, at 90 degrees a second, has turned 45 on z. The rotators, at 45
		// and 30 a second, have turned backwards to 337.5 and 345 on y, and the portal and
		// corridor have each turned 15 on x, in opposite directions.
		Add<anim_rotate_loop_alarm>("alarm").speedRotate = 90;
		Add<anim_rotate_loop_portal>("portal");
		Add<anim_rotate_loop_corridor>("corridor");
		Add<anim_rotate_loop_rotador>("rotador").speedRotate = 45;
		anim_rotate_loop_rotador_24.speedRotate = 30;
		Add<anim_rotate_loop_rotador_24>("rotador24");
		Add<anim_scale>("cloud");
		Add<anim_translate_water>("water");
		Add<lamparas>("lamp");
		var swap = Add<SwapGameObjects>("swap");
		var character = Add<TextureSwapAnimator_character>("character");
		character.gameObject.AddComponent<Renderer>();
		character.frames = new[] { new Texture2D(), new Texture2D(), new Texture2D() };
		Add<Player>("player").transform.position = new Vector3(0, 20, 0);
		Host.Seconds(0.5f);
		Vector3 Angles(string name) => GameObject.Find(name).transform.eulerAngles;
		Vector3 At(string name) => GameObject.Find(name).transform.position;
		Assert.Equal(45, Angles("alarm").z, 2);
		Assert.Equal(15, Angles("portal").x, 2);
		Assert.Equal(345, Angles("corridor").x, 2);
		Assert.Equal(337.5f, Angles("rotador").y, 2);
		Assert.Equal(345, Angles("rotador24").y, 2);
		Assert.Equal(5, Angles("lamp").z, 2);
		Assert.Equal(0.125f, GameObject.Find("cloud").transform.localScale.x, 3);
		Assert.Equal(0.125f, GameObject.Find("cloud").transform.localScale.z, 3);
		Assert.Equal(-0.117f, At("water").y, 3);
		Assert.Equal(11.5f, At("player").y);
		// By 0.5 s the character shows its third frame, and by 2.5 s the swap has exchanged its
		// two objects.
		Assert.Same(character.frames[2], character.renderer.material.mainTexture);
		Assert.True(swap.Obj1.active && !swap.Obj2.active);
		Host.Seconds(2);
		Assert.True(swap.Obj2.active && !swap.Obj1.active);
	}
}
