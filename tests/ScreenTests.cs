/*
 * Drives the menu, progress-display, intro, scene-button, loading and reset scripts with frames,
 * key taps, axis values, clicks and touches. It then checks what they draw, which PlayerPrefs they
 * read or write, and which levels appear in Host.Loads. Prefs are seeded before a script is built,
 * so its first frame reads them. The Intro helper builds what an intro needs: the managers, an
 * image GUITexture, and a Fadeout whose cargaNivel names the level to load. It builds the intro
 * itself last, so the intro tests differ only in screen type, timing and key.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Jobs 5, 6, 14, 20 and 22: the keyboard menu, saved-progress displays, intros and end screens,
// scene buttons and loading, the save wipe and the time reset.
public class ScreenTests : Scene
{
	[Fact]
	public void KeyboardMenuMovesItsLightsAndOpensItsPanels()
	{
		var menu = Add<Menu_Keyboard>("menu");
		Host.Frame();
		// Z moves the highlight from the first item to the second; Space then opens the credits
		// panel and C closes it.
		Host.Tap(KeyCode.Z);
		Assert.True(menu.light2.active);
		Host.Tap(KeyCode.Space);
		Assert.True(menu.Credits_Object.active);
		Host.Tap(KeyCode.C);
		Assert.False(menu.Credits_Object.active);
		// The axis is held down for one frame and then zeroed, which moves the highlight one step
		// to the third item; its confirm opens the config panel.
		Host.Axis("Vertical", -1);
		Host.Frame();
		Host.Axis("Vertical", 0);
		Assert.True(menu.light3.active);
		Host.Tap(KeyCode.JoystickButton0);
		Assert.True(menu.Config_Object.active);
		Host.Tap(KeyCode.JoystickButton1);
		Assert.False(menu.Config_Object.active);

		Host.Tap(KeyCode.A);
		Host.Tap(KeyCode.JoystickButton8);
		Assert.True(menu.light1.active);
		// The axis is held at -1 for three frames from the first item, yet the highlight moves
		// only one step, to item 2, so a held stick does not repeat every frame.
		Host.Axis("Vertical", -1);
		Host.Frames(3);
		Host.Axis("Vertical", 0);
		Host.Frame();
		Assert.Equal(2, menu.selectedItem);
		Host.Axis("Vertical", 1);
		Host.Frame();
		Host.Axis("Vertical", 0);
		Assert.True(menu.light1.active);
		// From the first item Space opens the level picker; after Z and JoystickButton10 the
		// picker sits on level 3, its light moved from l1 to l3, and C returns to the main menu.
		Host.Tap(KeyCode.Space);
		Assert.True(menu.LevelsOn);
		Host.Tap(KeyCode.Z);
		Host.Tap(KeyCode.JoystickButton10);
		Assert.Equal(3, menu.levelSelected);
		Assert.True(menu.l3.active);
		Assert.False(menu.l1.active);
		Host.Tap(KeyCode.C);
		Assert.True(menu.MainMenuOn);
	}

	[Fact]
	public void CoinCountersShowEachLevelsSavedCount()
	{
		// Only levels 3 and 24 get saved counts. Level 1 has none, so its counter shows frame 0,
		// while 5 and 13 pick frames 5 and 13 of the fourteen.
		PlayerPrefs.SetInt("SetCoinsL3", 5);
		PlayerPrefs.SetInt("SetCoinsL24", 13);
		var counters = Host.Make<TextureCoinsCounterAnimator>("counters");
		counters.frames = Enumerable.Range(0, 14).Select(i => new Texture2D { name = "frame" + i }).ToArray();
		Host.Fill(counters);
		// The 24 counter objects are reached by field name, CoinsCounterL1 to CoinsCounterL24, and
		// each gets a Renderer so the script has a material to set.
		for (int n = 1; n <= 24; n++) ((GameObject)typeof(TextureCoinsCounterAnimator).GetField("CoinsCounterL" + n).GetValue(counters)).AddComponent<Renderer>();
		Host.Frame();
		Assert.Same(counters.frames[0], counters.CoinsCounterL1.renderer.material.mainTexture);
		Assert.Same(counters.frames[5], counters.CoinsCounterL3.renderer.material.mainTexture);
		Assert.Same(counters.frames[13], counters.CoinsCounterL24.renderer.material.mainTexture);
	}

	// The death counter is padded to four digits; counts past 9999 or below 0 draw no label.
	[Theory]
	[InlineData(0, "Prepare to die?")]
	[InlineData(7, "You've died:  0007 ")]
	[InlineData(42, "You've died:  0042 ")]
	[InlineData(123, "You've died:  0123 ")]
	[InlineData(1234, "You've died:  1234 ")]
	[InlineData(10000, null)]
	[InlineData(-1, null)]
	public void SplashShowsThePaddedDeathCount(int deaths, string label)
	{
		PlayerPrefs.SetInt("muertes", deaths);
		var splash = Add<StateSplash>("splash");
		Host.Frame();
		// Each drawn label is cut to the expected text's length, so text after it is ignored. A
		// null label gives length 0, so no label may be drawn at all; for 7 the label must begin
		// with the prefix and 0007.
		Assert.Equal(label == null ? new string[0] : new[] { label }, Host.Labels.Select(l => l.text.Substring(0, label?.Length ?? 0)));
		// The die box is drawn for every count, including the counts that draw no label.
		Assert.Contains(Host.Textures, t => t.texture == splash.DieBox);
	}

	[Theory]
	[InlineData(999, 0)]
	[InlineData(1000, 1)]
	public void PenguinChangesAtAThousandDeaths(int deaths, int frame)
	{
		// 999 and 1000 sit either side of the change: 999 shows frame 0 and 1000 shows frame 1.
		PlayerPrefs.SetInt("muertes", deaths);
		var penguin = Host.Make<penguin_swap>("penguin");
		penguin.gameObject.AddComponent<Renderer>();
		penguin.frames = new[] { new Texture2D(), new Texture2D() };
		Host.Frame();
		Assert.Same(penguin.frames[frame], penguin.renderer.material.mainTexture);
	}

	static Component Intro(Type screen, string next)
	{
		TitleScreen.Managers();
		Host.Make<GUITexture>("image");
		// cargaNivel is set to the level name that each intro test expects to see loaded.
		Host.Fill(Host.Make<Fadeout>("fadeout")).cargaNivel = next;
		var intro = new GameObject("intro").AddComponent(screen);
		intro.gameObject.AddComponent<AudioSource>();
		return Host.Fill(intro);
	}

	[Fact]
	public void SlideshowStepsThroughItsImagesThenLoadsTheLevel()
	{
		var intro = (StateIntroImg_l2)Intro(typeof(StateIntroImg_l2), "l2");
		// The images run backwards: image3 is up after 1 s, image2 by 3.5 s and image1 by 5 s.
		// Nothing is loaded at 8 s, and l2 is loaded by 9 s.
		Host.Seconds(1);
		Assert.Same(intro.image3, intro.myGUItexture.texture);
		Assert.True(Shows("Touch the screen or push button 2 to Skip"));
		Host.Seconds(2.5f);
		Assert.Same(intro.image2, intro.myGUItexture.texture);
		Host.Seconds(1.5f);
		Assert.Same(intro.image1, intro.myGUItexture.texture);
		Host.Seconds(3);
		Assert.Empty(Host.Loads);
		Host.Seconds(1);
		Assert.Equal("l2", Host.Loads.First());
	}

	[Fact]
	public void LevelEightSlideshowEndsWithAFadeOutThatLoadsTheLevel()
	{
		// Level 8 opens on image4. At 10.5 s the fade-out draws its black texture but has loaded
		// nothing, and half a second later its private alpha lies between 0.4 and 1. By 11.5 s
		// exactly one load, of l8, is queued.
		var intro = (StateIntroImg_l8)Intro(typeof(StateIntroImg_l8), "l8");
		Host.Seconds(1);
		Assert.Same(intro.image4, intro.myGUItexture.texture);
		Host.Seconds(9.5f);
		Assert.Empty(Host.Loads);
		Assert.Contains(Host.Textures, t => t.texture == intro.fadeout.black);
		Host.Seconds(0.5f);
		Assert.InRange((float)typeof(Fadeout).GetField("alpha", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(intro.fadeout), 0.4f, 1);
		Host.Seconds(0.5f);
		Assert.Equal(new[] { "l8" }, Host.Loads);
	}

	// A press skips to the next level, but not before the screen's short lock lifts.
	[Theory]
	[InlineData(typeof(StateIntroImg_l2), KeyCode.Joystick1Button0, true, "next")]
	[InlineData(typeof(StateIntroImg_l8), KeyCode.Joystick1Button2, true, "next")]
	[InlineData(typeof(StateIntroImg_l24_end), KeyCode.Joystick1Button0, true, "next")]
	[InlineData(typeof(StateIntro_test), KeyCode.Joystick1Button2, true, "l2_remake")]
	[InlineData(typeof(state_end), KeyCode.Joystick1Button0, false, "next")]
	public void APressSkipsToTheNextLevel(Type screen, KeyCode key, bool locked, string loads)
	{
		Intro(screen, "next");
		// The press comes 0.05 s after the start. The locked screens ignore it, while state_end
		// loads at once. After 1.1 s more a tap loads on every screen, and StateIntro_test loads
		// l2_remake instead of the Fadeout's level.
		Host.Seconds(0.05f);
		Host.Press(key);
		Host.Frame();
		Host.Release(key);
		Assert.Equal(!locked, Host.Loads.Count > 0);
		Host.Seconds(1.1f);
		Host.Tap(key);
		Assert.Equal(loads, Host.Loads.First());
	}

	[Theory]
	[InlineData(typeof(play_level1), "scene_test_1_v3")]
	[InlineData(typeof(play_level2), "scene_test_2_v2")]
	[InlineData(typeof(play_level3), "scene_test_3")]
	[InlineData(typeof(play_level4), "scene_test_4")]
	[InlineData(typeof(play_level5), "scene_test_5")]
	[InlineData(typeof(play_level6), "scene_test_6")]
	[InlineData(typeof(play_menu), "menu_stages")]
	public void AClickOnASceneButtonLoadsItsScene(Type button, string scene)
	{
		MainCamera();
		// The button box sits 5 units along z from the main camera at the origin, so a click at
		// the screen centre lands on it.
		var play = Box("play_btn", new Vector3(0, 0, 5), Vector3.one);
		play.AddComponent(button);
		Host.Frame();
		Host.Click(Screen.width / 2f, Screen.height / 2f);
		Host.Frame();
		Assert.Equal(new[] { scene }, Host.Loads);
	}

	// The play button's click reaches it through its GUITexture, which has no collider.
	[Theory]
	[InlineData(216, true)]
	[InlineData(150, false)]
	public void AClickOnThePlayButtonsGUITextureLoadsTheStageMenu(float y, bool inside)
	{
		var play = Host.Make<GUITexture>("play_btn");
		// The texture's anchor sits at viewport (0.5, 0.3) with an 80-pixel-tall inset around it;
		// a click at y 216 falls on it and one at y 150 misses.
		play.transform.position = new Vector3(0.5f, 0.3f, 0);
		play.pixelInset = new Rect(-100, -40, 200, 80);
		play.gameObject.AddComponent<button_Script>();
		Host.Frame();
		Host.Click(Screen.width / 2f, y);
		Host.Frame();
		Assert.Equal(inside ? new[] { "menu_stages" } : new string[0], Host.Loads);
	}

	[Fact]
	public void AHeldTouchOnThePlayButtonLoadsTheStageMenu()
	{
		var play = Host.Make<GUITexture>("play_btn");
		play.pixelInset = new Rect(100, 100, 200, 100);
		play.gameObject.AddComponent<AudioSource>();
		var button = Host.Fill(play.gameObject.AddComponent<button_Script>());
		// The AudioSource is given the button's own clip, so the played clip's name can be
		// checked.
		play.audio.clip = button.sonidoBtn;
		Host.Frame();
		// A Began touch alone loads nothing. A Stationary touch inside the inset, 100 to 300
		// across and 100 to 200 up, swaps in ButtonOn, plays sonidoBtn and loads the stage menu.
		Host.Touch(TouchPhase.Began, 150, 150);
		Host.Frame();
		Assert.Empty(Host.Loads);
		Host.Touch(TouchPhase.Stationary, 150, 150);
		Host.Frame();
		Assert.Same(button.ButtonOn, play.texture);
		Assert.Equal(new[] { "sonidoBtn" }, Sounds());
		Assert.Equal(new[] { "menu_stages" }, Host.Loads);
	}

	[Fact]
	public void LoadingScreenLoadsItsLevelAndSaysSo()
	{
		// A single frame is enough both to draw the label and to queue l5_remake.
		Add<Loading_Screen>("loading").levelName = "l5_remake";
		Host.Frame();
		Assert.True(Shows("Loading..."));
		Assert.Equal(new[] { "l5_remake" }, Host.Loads);
	}

	[Fact]
	public void SaveWipeAndTimeReset()
	{
		// A saved level and a slow time scale are set first, so both scripts have something to
		// undo on their first frame.
		PlayerPrefs.SetInt("SavedLevel1", 1);
		Time.timeScale = 0.2f;
		Add<DeleteAllPrefs>("wipe");
		Add<TimeScale>("time");
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel1"));
		Assert.Equal(1, Time.timeScale);
	}
}
