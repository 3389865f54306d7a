/*
 * Checks the level-lock screen and its older paged form by seeding PlayerPrefs, adding the screen
 * to a scene and running one Host frame, then reading which lock, unlock and collider objects are
 * active. Each level's three objects are found by field name through reflection. Later steps click
 * named objects and check the saved values, the sector objects and Host.Loads.
 */
using UnityEngine;
using Xunit;

// Jobs 3 and 4: the level-lock screen and the older level-select pages.
public class LevelLockTests : Scene
{
	/// <summary>
	/// Looks the field up by its exact public name. GetField returns null for a misspelt or
	/// non-public name, so such a field fails with a NullReferenceException on GetValue rather than
	/// with an assertion message.
	/// </summary>
	static GameObject Part(Component screen, string field) => (GameObject)screen.GetType().GetField(field).GetValue(screen);

	/// <summary>
	/// An unlocked level has its unlocked marker and its collider active and its locked marker
	/// inactive. A locked level expects the exact opposite of all three.
	/// </summary>
	static void AssertUnlocked(Component screen, int level, bool unlocked)
	{
		Assert.Equal(unlocked, Part(screen, $"level{level}Unlocked").active);
		Assert.Equal(!unlocked, Part(screen, $"level{level}Locked").active);
		Assert.Equal(unlocked, Part(screen, $"level{level}Collider").active);
	}

	[Fact]
	public void SavedLevelsShowUnlockedOnTheFirstFrameAndDeleteWipesThem()
	{
		PlayerPrefs.SetInt("SavedLevel2", 2);
		PlayerPrefs.SetInt("SetCoinsL5", 68);
		MainCamera();
		var screen = Add<MenuLevelLock>("MenuLevelLock");
		Host.Frame();
		AssertUnlocked(screen, 1, true);
		AssertUnlocked(screen, 2, false);
		AssertUnlocked(screen, 3, true);
		Assert.False(screen.Sector1IMG.active);
		Assert.True(Shows("Select a channel"));

		Click("Delete_col");
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel2"));
		Host.Frame();
		Assert.True(screen.Sector1IMG.active);
		Application.LoadLevel("l3_remake");
		Host.Frame();
		Assert.True(Shows("Wait.. Tune In..."));
	}

	// Only the exact value unlocks the next level, 0 locks it, any other value keeps its state.
	[Theory]
	[InlineData(4, true)]
	[InlineData(0, false)]
	[InlineData(3, null)]
	public void OnlyTheExactLevelReachedUnlocks(int saved, bool? unlocked)
	{
		PlayerPrefs.SetInt("SavedLevel4", saved);
		var screen = Add<MenuLevelLock>("MenuLevelLock");
		// All three level-5 objects start switched off, so after the frame the asserts see only
		// what the screen itself turned on. With a saved 3 nothing is turned on, so both markers
		// stay off.
		screen.level5Unlocked.active = screen.level5Locked.active = screen.level5Collider.active = false;
		Host.Frame();
		Assert.Equal(unlocked ?? false, screen.level5Unlocked.active);
		Assert.Equal(unlocked.HasValue && !unlocked.Value, screen.level5Locked.active);
	}

	[Theory]
	[InlineData(67, true, true, true)]
	[InlineData(68, false, true, true)]
	[InlineData(135, false, true, true)]
	[InlineData(136, false, false, true)]
	[InlineData(213, false, false, true)]
	[InlineData(214, false, false, false)]
	public void SectorCoversHideByCoinTotal(int coins, bool first, bool second, bool third)
	{
		// With the rows read in order, the covers drop one at a time at 68, 136 and 214 coins; 67
		// keeps all three.
		PlayerPrefs.SetInt("SetCoinsL24", coins);
		var screen = Add<MenuLevelLock>("MenuLevelLock");
		Host.Frame();
		Assert.Equal(new[] { first, second, third }, new[] { screen.Sector1IMG.active, screen.Sector2IMG.active, screen.Sector3IMG.active });
	}

	[Fact]
	public void OldPagesLockLevelsTurnPagesLoadLevelsAndDelete()
	{
		PlayerPrefs.SetInt("SavedLevel1", 1);
		MainCamera();
		var pages = Add<MenuLevelLock_old>("MenuLevelLock_old");
		pages.gameObject.AddComponent<AudioSource>();
		Host.Frame();
		AssertUnlocked(pages, 2, true);
		AssertUnlocked(pages, 3, false);
		Assert.True(pages.Sector1IMG.active);
		Assert.True(Shows("Touch a channel"));

		Click("arrows_R1_btn");
		Assert.Equal(2, pages.sectorNum);
		Assert.Equal(13.245f, pages.Sector2.transform.position.x);
		Assert.Equal(0, pages.Sector1.transform.position.x);
		Click("Delete_col");
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));
		Click("l9_col");
		Assert.Equal(new[] { "l9" }, Host.Loads);
	}
}
