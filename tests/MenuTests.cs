/*
 * Drives the in-level menus. Each test builds a menu on a bare GameObject with an AudioSource,
 * fills its fields through Host.Fill and sets NextStage and LevelName by reflection. It then
 * presses named or pad buttons, clicks rectangles and steps Host frames. The menus react to the
 * runners' static state (clear_Stage, coinslevel, dieLevel), which a test sets before the first
 * frame. Results are read from the recorded labels, the sounds played, Time.timeScale, Host.Loads
 * and Host.Urls.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Jobs 11 to 13: the in-level HUD with its pause and clear menus, its variants, and the simple overlay.
public class MenuTests : Scene
{
	/// <summary>
	/// xUnit builds a new instance for every test, so this runs before each one. It creates the
	/// managers that the home tests later expect to be gone, and it clears runner statics that an
	/// earlier test in the same process may have left set.
	/// </summary>
	public MenuTests()
	{
		TitleScreen.Managers();
		player_movimiento.clear_Stage = false;
		player_movimiento_l9.clear_Stage = false;
		player_movimiento.coinslevel = 0;
		player_movimiento.dieLevel = 0;
	}

	static T Menu<T>() where T : Component => (T)Menu(typeof(T));

	/// <summary>
	/// Every menu type passed in must have public NextStage and LevelName fields. Because NextStage
	/// is "l2", every test that moves on looks for "l2" in Host.Loads.
	/// </summary>
	static Component Menu(Type type)
	{
		var menu = Host.Fill(new GameObject("menu").AddComponent(type));
		menu.gameObject.AddComponent<AudioSource>();
		type.GetField("NextStage").SetValue(menu, "l2");
		type.GetField("LevelName").SetValue(menu, "Level One");
		return menu;
	}

	/// <summary>
	/// Keeps the key held for exactly one frame, so a menu that polls for key-down reacts once.
	/// </summary>
	static void Pad(KeyCode key)
	{
		Host.Press(key);
		Host.Frame();
		Host.Release(key);
	}

	[Fact]
	public void HudShowsCoinsAndPausesAndResumesByButtonAndMouse()
	{
		player_movimiento.coinslevel = 7;
		var menu = Menu<Menu_Test>();
		Host.Frame();
		Assert.True(Shows("Level One"));
		Assert.True(Shows("07"));

		// Start opens the pause panel and Joystick1Button1 closes it. In the stub Joystick1Button1
		// is the same value as JoystickButton1, so a menu that checks either name sees the press.
		Host.Press("Start");
		Host.Frame();
		Host.Release("Start");
		Assert.True(Menu_Test.isPaused);
		Assert.Equal(0, Time.timeScale);
		Pad(KeyCode.Joystick1Button1);
		Assert.False(Menu_Test.isPaused);
		Assert.Equal(1, Time.timeScale);

		Host.Click(ButtonOf(menu.pauseBtn));
		Host.Frame();
		Assert.True(Menu_Test.isPaused);
		Host.Click(ButtonOf(menu.playBtn));
		Host.Frame();
		Assert.False(Menu_Test.isPaused);
		Assert.Equal(new[] { "sonidoButton", "sonidoButton", "sonidoButton" }, menu.audio.played.Select(c => c.name));
	}

	// From the pause panel, retry reloads the level and home goes to the title, by mouse or by pad.
	[Theory]
	[InlineData("retryBtn", KeyCode.None, "test")]
	[InlineData("homeBtn", KeyCode.None, "lsplash")]
	[InlineData(null, KeyCode.JoystickButton11, "test")]
	[InlineData(null, KeyCode.JoystickButton9, "lsplash")]
	public void PausePanelRetriesOrGoesHome(string button, KeyCode move, string loads)
	{
		var menu = Menu<Menu_Test>();
		Host.Press("Start");
		Host.Frame();
		Host.Release("Start");
		// Mouse rows click the button drawn for the named Texture field. Pad rows move the
		// selection with the given button, JoystickButton11 for retry or JoystickButton9 for home,
		// and then confirm with JoystickButton0.
		if (button != null) Host.Click(ButtonOf((Texture)typeof(Menu_Test).GetField(button).GetValue(menu)));
		else
		{
			Pad(move);
			Pad(KeyCode.JoystickButton0);
		}
		Host.Frame();
		Assert.Equal(new[] { loads }, Host.Loads);
		// After going home no live music manager is expected; after a retry it is still there.
		Assert.Equal(loads == "lsplash", !MusicManagerSingleton.GetInstance());
	}

	// The Start button pauses nothing over the clear panel, as the hidden pause button.
	[Theory]
	[InlineData(typeof(Menu_Test))]
	[InlineData(typeof(Menu_Test_l7_limitcoins))]
	[InlineData(typeof(Menu_Test_l8))]
	[InlineData(typeof(Menu_Test_l9))]
	public void StartPausesNothingOverTheClearPanel(Type type)
	{
		player_movimiento.clear_Stage = player_movimiento_l9.clear_Stage = true;
		var menu = Menu(type);
		Host.Frame();
		Host.Press("Start");
		Host.Frame();
		Host.Release("Start");
		// isPaused is read by reflection because each menu type declares its own field. timeScale
		// stays 0 because the clear panel freezes time by itself, as the clear-panel test below
		// also checks.
		Assert.False((bool)type.GetField("isPaused").GetValue(menu));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void ClearPanelShowsTheDeathsGoesOnAndSharesTheRun()
	{
		var menu = Menu<Menu_Test>();
		menu.level = 4;
		player_movimiento.clear_Stage = true;
		player_movimiento.dieLevel = 3;
		Host.Frame();
		Assert.True(Shows("You died 3 times!"));
		Assert.Equal(0, Time.timeScale);

		Host.Click(ButtonOf(menu.facebookBtn));
		Host.Frame();
		Assert.StartsWith("http://www.facebook.com/dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&link=http%3A%2F%2Ffacebook.com&name=Run+Run+And+Die", Host.Urls.Single());
		// The expected text is form-encoded: spaces as +, the comma as %2C, the apostrophe as %27
		// and # as %23.
		Assert.Contains("&description=Hey%2C+I%27ve+died+3+times+on+%23RunRunAndDie", Host.Urls.Single());

		Host.Click(ButtonOf(menu.nextBtn));
		Host.Frame();
		// Moving on resets the static death count to 0, and no live sound manager is expected to
		// be left.
		Assert.Equal(new[] { "l2" }, Host.Loads);
		Assert.Equal(0, player_movimiento.dieLevel);
		Assert.False(SoundManagerSingleton.GetInstance());
	}

	// The twitter text follows the run, and is escaped in the URL.
	[Theory]
	[InlineData(13, 0, "Hurray!+I+did+not+die+on+level+4+of+%23RunRunAndDie+and+get+13%2F13+coins")]
	[InlineData(13, 2, "I%27ve+died+2+times+on+level+4+of++%23RunRunAndDie+but+hey")]
	[InlineData(5, 1, "Hey%2C+I%27ve+died+only+1+time+on+level+4")]
	[InlineData(5, 3, "Ops%2C+I%27ve+died+3+times+on+level+4+of++%23RunRunAndDie+and+get+5%2F13")]
	public void TwitterShareTellsTheRun(int coins, int deaths, string text)
	{
		// The rows cover the four texts chosen by coins (all 13 or fewer) and deaths (none or
		// some). With 5 coins and 1 death the singular "time" is used.
		var menu = Menu<Menu_Test>();
		menu.level = 4;
		player_movimiento.clear_Stage = true;
		player_movimiento.coinslevel = coins;
		player_movimiento.dieLevel = deaths;
		Host.Frame();
		Host.Click(ButtonOf(menu.twitterBtn));
		Host.Frame();
		Assert.StartsWith("http://twitter.com/intent/tweet?text=" + text, Host.Urls.Single());
	}

	// The next stage after levels 7, 15 and 23 needs the coins of the levels before it.
	[Theory]
	[InlineData(7, "SetCoinsL7", 67, false)]
	[InlineData(7, "SetCoinsL7", 68, true)]
	[InlineData(15, "SetCoinsL9", 135, false)]
	[InlineData(15, "SetCoinsL9", 136, true)]
	[InlineData(23, "SetCoinsL9", 214, false)]
	[InlineData(23, "SetCoinsL9", 215, true)]
	public void CoinGateStopsTheNextStageWithAWarning(int level, string key, int coins, bool goesOn)
	{
		// Level 7 reads SetCoinsL7, while levels 15 and 23 both read SetCoinsL9. The gate opens at
		// 68, 136 and 215 coins. A refusal shows the warning and plays tipsSound instead of
		// loading.
		PlayerPrefs.SetInt(key, coins);
		var menu = Menu<Menu_Test>();
		menu.level = level;
		player_movimiento.clear_Stage = true;
		Host.Frame();
		Host.Click(ButtonOf(menu.nextBtn));
		Host.Frame();
		Assert.Equal(goesOn, Host.Loads.Contains("l2"));
		Assert.Equal(!goesOn, Shows("Ops, you don't have enough energy balls!"));
		Assert.Equal(!goesOn, Sounds().Contains("tipsSound"));
	}

	// A tip holds the level in slow motion at 8, 25, 50 and 70 deaths; a laugh plays every tenth up to 50.
	[Theory]
	[InlineData(8, "Remember, the most important is decide WHEN jump.", false)]
	[InlineData(25, "Frustrated? Rest a bit", false)]
	[InlineData(50, "Wow your persistence is admirable.", true)]
	[InlineData(70, "Still frustrated? Send me a tweet", false)]
	[InlineData(10, null, true)]
	[InlineData(9, null, false)]
	public void TipsAndLaughsFollowTheDeathCount(int deaths, string tip, bool laughs)
	{
		// A tip drops timeScale to 0.01, and after Host.Seconds(4.5f) both the tip and the slow
		// motion are expected to be gone. At 10 deaths a laugh plays with no tip; at 9 there is
		// neither.
		player_movimiento.dieLevel = deaths;
		Menu<Menu_Test>();
		Host.Frame();
		Assert.True(tip == null || Shows(tip));
		Assert.Equal(tip != null ? 0.01f : 1, Time.timeScale);
		Assert.Equal(laughs, Sounds().Contains("laughSound"));
		Host.Seconds(4.5f);
		Assert.Equal(1, Time.timeScale);
		Assert.False(tip != null && Shows(tip));
	}

	[Fact]
	public void PadButtonSkipsATip()
	{
		player_movimiento.dieLevel = 8;
		Menu<Menu_Test>();
		Host.Frame();
		Pad(KeyCode.JoystickButton0);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shows("Remember"));
	}

	// Level 7's own menu shows its next button only past 67 coins, and a hint otherwise.
	[Theory]
	[InlineData(67, false)]
	[InlineData(68, true)]
	public void LevelSevenMenuNeedsSixtyEightCoins(int coins, bool goesOn)
	{
		PlayerPrefs.SetInt("SetCoinsL3", coins);
		var menu = Menu<Menu_Test_l7_limitcoins>();
		player_movimiento.clear_Stage = true;
		Host.Frame();
		Assert.Equal(!goesOn, Shows("Ops, you need collect 68 coins for unlock next stage!"));
		// The level-7 next button is expected in the 80-by-80 square whose corner is 40 left of
		// and 15 above the screen centre: (600, 345) at 1280×720.
		Host.Click(new Rect(Screen.width / 2 - 40, Screen.height / 2 - 15, 80, 80));
		Host.Frame();
		Assert.Equal(goesOn, Host.Loads.Contains("l2"));
	}

	[Theory]
	[InlineData(67, false)]
	[InlineData(68, true)]
	public void LevelEightMenuNextButtonSitsInThePanelsMiddleSlot(int coins, bool goesOn)
	{
		PlayerPrefs.SetInt("SetCoinsL9", coins);
		var menu = Menu<Menu_Test_l8>();
		menu.CurrentLevel = "l8";
		player_movimiento.clear_Stage = true;
		Host.Frame();
		// At 1280×720 this square starts at (595, 340). Pressing Alpha1 afterwards must not change
		// the result: "l2" is loaded only when the coins pass the gate.
		Host.Click(new Rect(Screen.width / 2 - 45, Screen.height / 2 - 20, 90, 80));
		Host.Frame();
		Assert.Equal(goesOn, Host.Loads.Contains("l2"));
		Pad(KeyCode.Alpha1);
		Assert.Equal(goesOn, Host.Loads.Contains("l2"));
	}

	[Theory]
	[InlineData(480, 50)]
	[InlineData(720, 80)]
	public void LevelEightMenuInsetsTheLevelNameByScreenHeight(int height, int inset)
	{
		// The label is placed at x = inset and y = height - inset, so (50, 430) at height 480 and
		// (80, 640) at height 720.
		Screen.height = height;
		Menu<Menu_Test_l8>();
		Host.Frame();
		var name = Assert.Single(Host.Labels, l => l.text == "Level One").rect;
		Assert.Equal((inset, height - inset), (name.x, name.y));
	}

	[Fact]
	public void LevelNineMenuReadsItsOwnRunner()
	{
		player_movimiento_l9.clear_Stage = true;
		player_movimiento_l9.dieLevel = 4;
		var menu = Menu<Menu_Test_l9>();
		Host.Frame();
		Assert.True(Shows("You died 4 times!"));
		Host.Click(ButtonOf(menu.nextBtn));
		Host.Frame();
		Assert.Equal(new[] { "l2" }, Host.Loads);
		Assert.Equal(0, player_movimiento_l9.dieLevel);
		player_movimiento_l9.clear_Stage = false;
	}

	[Fact]
	public void OverlayPausesByItsButtonAndTakesClicksThroughTheCamera()
	{
		MainCamera();
		var overlay = Add<GUI_pause_clear_scritps>("overlay");
		overlay.NextStage = "l5";
		Host.Frame();
		Assert.False(overlay.PauseGUI.active);
		// The overlay's own pause button is the 70-pixel square at x = Screen.width - 70, y = 0.
		// The named buttons used afterwards are clicked as scene objects, which is why MainCamera
		// is set up first.
		Host.Click(new Rect(Screen.width - 70, 0, 70, 70));
		Host.Frame();
		Assert.True(overlay.isPaused);
		Assert.True(overlay.PauseGUI.active);
		Assert.Equal(0, Time.timeScale);
		Click("playPause_btn");
		Assert.False(overlay.PauseGUI.active);
		Assert.Equal(1, Time.timeScale);

		player_movimiento.clear_Stage = true;
		Host.Frame();
		Assert.True(overlay.ClearGUI.active);
		Click("next_btn");
		Assert.Equal(new[] { "l5" }, Host.Loads);
	}

	[Theory]
	[InlineData("home_btn", "lsplash")]
	[InlineData("retry_btn", "test")]
	public void OverlayGoesHomeOrRetries(string button, string loads)
	{
		MainCamera();
		Add<GUI_pause_clear_scritps>("overlay");
		Host.Frame();
		Click(button);
		Assert.Equal(new[] { loads }, Host.Loads);
	}
}
