using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's scene, clock, input and saves are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts in an empty scene; these build objects as the editor's Inspector would.
public abstract class Scene
{
	protected Scene() => Host.Reset();

	protected static T Add<T>(string name) where T : Component => Host.Fill(Host.Make<T>(name));

	protected static GameObject Box(string name, Vector3 at, Vector3 size, bool trigger = false)
	{
		var box = Host.Make<BoxCollider>(name);
		box.size = size;
		box.isTrigger = trigger;
		box.transform.position = at;
		return box.gameObject;
	}

	// A runner standing on a wide floor whose top is at y 0, wired to the scene's own managers.
	protected static T Runner<T>(Component sound, Component music) where T : Component
	{
		Box("floor", new Vector3(0, -0.5f, 0), new Vector3(200, 1, 200));
		var body = Host.Make<CharacterController>("runner").gameObject;
		body.tag = "Player";
		body.transform.position = new Vector3(0, 1, 0);
		body.AddComponent<AudioSource>();
		body.AddComponent<Animation>().AddClip("run");
		body.animation.AddClip("jump");
		var runner = body.AddComponent<T>();
		typeof(T).GetField("soundManager")?.SetValue(runner, sound);
		typeof(T).GetField("musicManager")?.SetValue(runner, music);
		return Host.Fill(runner);
	}

	// A trigger with this tag laid over the object for one frame, as the object runs into it.
	protected static GameObject Hit(Component who, string tag)
	{
		var trigger = Box(tag, who.transform.position, Vector3.one, true);
		trigger.tag = tag;
		Host.Frame();
		trigger.active = false;
		return trigger;
	}

	// A collider with this name in front of the main camera, clicked for one frame.
	protected static void Click(string name)
	{
		var button = Box(name, Camera.main.transform.position + new Vector3(0, 0, 5), Vector3.one);
		Host.Click(Screen.width / 2f, Screen.height / 2f);
		Host.Frame();
		button.active = false;
	}

	protected static Camera MainCamera()
	{
		var camera = Host.Make<Camera>("Main Camera");
		camera.tag = "MainCamera";
		return camera;
	}

	protected static string[] Sounds() => Host.Played.Select(c => c.name).ToArray();

	protected static bool Shows(string text) => Host.Labels.Any(l => l.text.Contains(text));

	protected static Rect ButtonOf(Texture texture) => Host.Buttons.First(b => b.texture == texture).rect;
}
