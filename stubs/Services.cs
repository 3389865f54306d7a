// Stand-in for the Unity engine: time, screen, input, saves, levels, GUI and raycasts, written from
// how this project's scripts call them. Input comes from Host; GUI calls are recorded, not drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;

		public static float timeScale = 1;
		public static float time => (float)now;
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// Plain settable fields in this stub, so tests can change the screen size; in Unity these
		/// are read-only properties.
		/// </summary>
		public static int width = 1280, height = 720;
	}

	public enum KeyCode
	{
		None, Space, Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		JoystickButton0, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
		JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11,
		// The host has one pad, so its buttons are those of joystick 1 too.
		Joystick1Button0 = JoystickButton0, Joystick1Button1 = JoystickButton1, Joystick1Button2 = JoystickButton2,
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static readonly HashSet<string> buttons = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static bool mouseDown;

		public static Vector3 mousePosition { get; internal set; }
		public static Touch[] touches { get; internal set; } = new Touch[0];
		public static int touchCount => touches.Length;

		// Key names as the scripts write them: "space", "joystick button 0".
		internal static bool TryKey(string name, out KeyCode key) => Enum.TryParse(name.Replace("joystick button ", "JoystickButton"), true, out key);

		static KeyCode Key(string name) => TryKey(name, out var key) ? key : throw new ArgumentException("No key named " + name);

		public static bool GetKey(KeyCode key) => held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);
		public static bool GetKey(string name) => GetKey(Key(name));
		public static bool GetKeyDown(string name) => GetKeyDown(Key(name));
		public static bool GetKeyUp(string name) => GetKeyUp(Key(name));
		public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
		public static float GetAxisRaw(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0;
		/// <summary>
		/// Only button 0 is seen in this stub, and any other button always gives false, unlike
		/// Unity, which reports every mouse button.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
		public static Touch GetTouch(int index) => touches[index];
	}

	// Whole-number saves, kept in a plain "key=value" file when the host names one.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string file;

		internal static string File
		{
			get => file;
			set
			{
				file = value;
				values.Clear();
				if (value == null || !System.IO.File.Exists(value)) return;
				foreach (var pair in System.IO.File.ReadAllLines(value).Select(l => l.Split('=')))
					if (pair.Length == 2 && int.TryParse(pair[1].Trim(), out var v)) values[pair[0].Trim()] = v;
			}
		}

		public static int GetInt(string key) => values.TryGetValue(key, out var v) ? v : 0;

		/// <summary>
		/// Each change is written to the file at once in this stub, while Unity keeps PlayerPrefs
		/// changes in memory until Save is called or the application quits.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		public static void Save()
		{
			if (file != null) System.IO.File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
		}
	}

	// A standalone build that holds every level: levels get an index when first loaded.
	public static class Application
	{
		public static bool isEditor, isWebPlayer;

		public static string loadedLevelName { get; internal set; } = "";
		public static int loadedLevel => Host.levels.IndexOf(loadedLevelName);
		public static bool isLoadingLevel => Host.pendingLevel != null;

		public static void LoadLevel(string name) => Host.pendingLevel = name;

		public static void LoadLevel(int index) => LoadLevel(Host.levels[index]);

		public static void OpenURL(string url) => Host.Urls.Add(url);

		public static float GetStreamProgressForLevel(string levelName) => 1;
	}

	public static class Debug
	{
		public static void Log(object message) => Host.Log.Add(message?.ToString());
	}

	public class WWW
	{
		public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			foreach (var c in Host.Live<Collider>())
			{
				float d = c.Hit(ray);
				if (d >= 0 && d <= distance && (hitInfo.collider is null || d < hitInfo.distance)) hitInfo = new RaycastHit { collider = c, distance = d };
			}
			return hitInfo.collider is object;
		}
	}

	// GUI coordinates: y counts from the top of the screen.
	public class Event
	{
		public static Event current { get; } = new Event();

		public Vector2 mousePosition => new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Color color = Color.white;

		public static void Label(Rect position, string text) => Host.Labels.Add((position, text));

		/// <summary>
		/// The style is ignored here and the label is recorded like a plain one, while Unity draws
		/// it with the given style.
		/// </summary>
		public static void Label(Rect position, string text, GUIStyle style) => Label(position, text);

		public static void DrawTexture(Rect position, Texture image) => Host.Textures.Add((position, image));

		// True in the frame in which the mouse goes down inside it.
		public static bool Button(Rect position, Texture image)
		{
			Host.Buttons.Add((position, image));
			return Input.GetMouseButtonDown(0) && position.Contains(Event.current.mousePosition);
		}
	}
}
