/*
 * Checks that the Level1_Unlocker to Level24_Unlocker triggers write their own SavedLevel pref
 * when a Player-tagged controller enters them, and not for other objects.
 */
using UnityEngine;
using Xunit;

// Job 10: level unlock triggers.
public class UnlockerTests : Scene
{
	[Fact]
	public void PlayerMovedIntoTheTriggerSavesItsLevel()
	{
		var unlocker = Box("unlocker", new Vector3(3, 1, 0), Vector3.one, true).AddComponent<Level1_Unlocker>();
		var player = Host.Make<CharacterController>("player");
		player.tag = "Player";
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));

		// The trigger is centred three units along x from the player, so this move carries the
		// player into it.
		player.Move(new Vector3(3, 0, 0));
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevel1"));
	}

	[Fact]
	public void EachUnlockerSavesItsOwnLevelAndOnlyForThePlayer()
	{
		for (int n = 1; n <= 24; n++)
			Box("unlocker" + n, Vector3.zero, Vector3.one, true).AddComponent(typeof(Level1_Unlocker).Assembly.GetType($"Level{n}_Unlocker"));
		var enemy = Host.Make<CharacterController>("enemy");
		Host.Frame();
		// The untagged enemy overlaps every trigger for a frame and is then switched off, saving
		// nothing. The Player-tagged controller then enters all 24 at once and each pref gets its
		// level number.
		enemy.gameObject.active = false;
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel24"));

		Host.Make<CharacterController>("player").tag = "Player";
		Host.Frame();
		for (int n = 1; n <= 24; n++) Assert.Equal(n, PlayerPrefs.GetInt("SavedLevel" + n));
	}
}
