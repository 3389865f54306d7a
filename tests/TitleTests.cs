/*
 * Builds the title screen through TitleScreen.Build and drives its main menu and level picker with
 * pad buttons and mouse clicks. It checks the selection, which panels and cameras are on, the
 * sounds played and the levels loaded. On the main menu JoystickButton9 and 11 move down and up,
 * and 0 and 1 confirm and go back. In the picker 9 and 11 step one level, 10 and 8 step four, and
 * 5 and 4 change sector.
 */
using UnityEngine;
using Xunit;

// Jobs 1 and 2: the title screen's main menu and level picker, built as the example builds it.
public class TitleTests : Scene
{
	Buttons_Splash menu;

	Buttons_Splash Open()
	{
		menu = TitleScreen.Build();
		Host.Seconds(0.5f);
		return menu;
	}

	void OpenPicker()
	{
		Open();
		// Confirm on the first item opens the picker, and 0.2 s then pass before the picker's
		// first input.
		Host.Tap(KeyCode.JoystickButton0);
		Host.Seconds(0.2f);
	}

	[Fact]
	public void PadMovesBetweenPlayAndCreditsAndOpensEach()
	{
		Open();
		Assert.True(menu.light1.active);
		Host.Tap(KeyCode.JoystickButton9);
		Assert.Equal(2, menu.selectedItem);
		Assert.True(menu.light2.active);
		Host.Tap(KeyCode.JoystickButton0);
		Assert.True(menu.CreditsOn);
		Assert.True(menu.Credits_Object.active);
		Host.Tap(KeyCode.JoystickButton1);
		Assert.True(menu.MainMenuOn);
		Assert.False(menu.Credits_Object.active);

		Host.Tap(KeyCode.JoystickButton11);
		Host.Tap(KeyCode.JoystickButton0);
		Assert.True(menu.LevelsOn);
		Assert.True(menu.ChangeCameraInstance.cameraSelectScreen.enabled);
		Assert.True(menu.ChangeCameraInstance.SectorsScreen.active);
		// The sounds come in input order: two moves and three confirm-or-back clicks.
		Assert.Equal(new[] { "menu_moveSound", "clickSound", "clickSound", "menu_moveSound", "clickSound" }, Sounds());
	}

	[Fact]
	public void MouseClicksOpenThePickerAndCreditsAndGoBack()
	{
		Open();
		Click("play_btn");
		Assert.True(menu.LevelsOn);
		Assert.False(menu.ChangeCameraInstance.SplashScreen.active);
		Click("back_btn");
		Assert.True(menu.MainMenuOn);
		Assert.True(menu.ChangeCameraInstance.cameraSplash.enabled);
		Click("credits_btn");
		Assert.True(menu.CreditsOn);
		Click("Exit_col_credits");
		Assert.True(menu.MainMenuOn);
		// Leaving the credits keeps the highlight on the credits item.
		Assert.Equal(2, menu.selectedItem);
	}

	[Fact]
	public void ZSwapsTheSplashAndSectorScreens()
	{
		var cameras = Open().ChangeCameraInstance;
		Host.Tap(KeyCode.Z);
		Assert.True(cameras.SectorsScreen.active);
		Assert.False(cameras.SplashScreen.active);
		Assert.True(cameras.cameraSelectScreen.enabled);
		Host.Tap(KeyCode.Z);
		Assert.True(cameras.SplashScreen.active);
		Assert.True(cameras.cameraSplash.enabled);
	}

	[Fact]
	public void PickerCursorAndSectorFollowThePad()
	{
		OpenPicker();
		Assert.True(menu.l1.active);
		// JoystickButton10 adds four, taking 1 to 5, and 8 takes the four back. JoystickButton5
		// then jumps to 9 in sector 2 and slides Sector2 to x 13.245. From 9 a single step back
		// lands on 8 in sector 1, and Sector1 then sits at 13.245.
		Host.Tap(KeyCode.JoystickButton10);
		Assert.Equal(5, menu.levelSelected);
		Host.Tap(KeyCode.JoystickButton8);
		Assert.Equal(1, menu.levelSelected);
		Host.Tap(KeyCode.JoystickButton5);
		Assert.Equal(9, menu.levelSelected);
		Assert.Equal(2, menu.sectorNum);
		Assert.Equal(13.245f, menu.Sector2.transform.position.x);
		Assert.Equal(0, menu.Sector1.transform.position.x);
		Host.Tap(KeyCode.JoystickButton4);
		Assert.Equal(1, menu.levelSelected);
		Assert.Equal(1, menu.sectorNum);
		Host.Tap(KeyCode.JoystickButton5);
		Host.Tap(KeyCode.JoystickButton11);
		Assert.Equal(8, menu.levelSelected);
		Assert.Equal(1, menu.sectorNum);
		Assert.Equal(13.245f, menu.Sector1.transform.position.x);
		Assert.True(menu.l8.active);
		Assert.False(menu.l9.active);
	}

	[Fact]
	public void CursorsStopAtTheirEnds()
	{
		Open();
		// The main menu cursor stays between 1 and 2. In the picker two steps back from 1 stop at
		// 0, and 24 does not move forward.
		Host.Tap(KeyCode.JoystickButton11);
		Assert.Equal(1, menu.selectedItem);
		Host.Tap(KeyCode.JoystickButton9);
		Host.Tap(KeyCode.JoystickButton9);
		Assert.Equal(2, menu.selectedItem);
		Host.Tap(KeyCode.JoystickButton11);
		Host.Tap(KeyCode.JoystickButton0);
		Host.Tap(KeyCode.JoystickButton11);
		Host.Tap(KeyCode.JoystickButton11);
		Assert.Equal(0, menu.levelSelected);
		menu.levelSelected = 24;
		Host.Tap(KeyCode.JoystickButton9);
		Assert.Equal(24, menu.levelSelected);
	}

	[Fact]
	public void BackButtonOfThePickerReturnsToTheMainMenu()
	{
		OpenPicker();
		// One step back from level 1 selects the back button, and confirming it returns to the
		// main menu with the selection reset to 1.
		Host.Tap(KeyCode.JoystickButton11);
		Assert.True(menu.back_btn.active);
		Host.Press(KeyCode.JoystickButton0);
		Host.Seconds(0.2f);
		Host.Release(KeyCode.JoystickButton0);
		Host.Frames(2);
		Assert.True(menu.MainMenuOn);
		Assert.False(menu.LevelsOn);
		Assert.Equal(1, menu.levelSelected);
	}

	// A level loads only when the one before it was reached; 8, 16 and 24 also need the coins.
	[Theory]
	[InlineData(1, 0, 0, "lintro")]
	[InlineData(2, 0, 0, null)]
	[InlineData(2, 1, 0, "l2_intro")]
	[InlineData(8, 7, 67, null)]
	[InlineData(8, 7, 68, "l8_intro")]
	[InlineData(16, 15, 136, null)]
	[InlineData(16, 15, 137, "l16")]
	[InlineData(24, 23, 214, null)]
	[InlineData(24, 23, 215, "l24")]
	public void PickerLoadsALevelOnlyPastItsGates(int level, int reached, int coins, string loads)
	{
		// Only the previous level's saved value and level 1's coin key are set. At 67, 136 and 214
		// coins nothing loads, and one coin more loads the level or its intro.
		PlayerPrefs.SetInt("SavedLevel" + (level - 1), reached);
		PlayerPrefs.SetInt("SetCoinsL1", coins);
		OpenPicker();
		menu.levelSelected = level;
		Host.Tap(KeyCode.JoystickButton0);
		Assert.Equal(loads, Host.Loads.Count > 0 ? Host.Loads[0] : null);
	}

	[Fact]
	public void SavedProgressReachesThePickerThroughTheLevelLockScreen()
	{
		PlayerPrefs.SetInt("SavedLevel2", 2);
		OpenPicker();
		// Two single steps take the cursor from level 1 to level 3, which level 2's saved value
		// opens.
		Host.Tap(KeyCode.JoystickButton9);
		Host.Tap(KeyCode.JoystickButton9);
		Host.Tap(KeyCode.JoystickButton0);
		Assert.Equal(new[] { "l3_remake" }, Host.Loads);
	}

	[Fact]
	public void ClickOnALevelLoadsIt()
	{
		OpenPicker();
		Click("l3_col");
		Assert.Equal(new[] { "l3_remake" }, Host.Loads);
	}
}
