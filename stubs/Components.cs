// Stand-in for the Unity engine: cameras, colliders, audio, animation and the assets the scripts
// hold, written from how this project's scripts call them. Nothing is drawn or heard: what is
// played is recorded for the host to read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	// A plain perspective camera looking along its transform.
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public static Camera main => Host.Live<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera");

		float HalfHeight(float depth) => MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2) * depth;

		public Vector3 ViewportToWorldPoint(Vector3 p)
		{
			float h = HalfHeight(p.z), w = h * Screen.width / Screen.height;
			return transform.position + transform.rotation * new Vector3((p.x * 2 - 1) * w, (p.y * 2 - 1) * h, p.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			var local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float h = HalfHeight(local.z), w = h * Screen.width / Screen.height;
			return new Vector3((local.x / w + 1) / 2, (local.y / h + 1) / 2, local.z);
		}

		public Ray ScreenPointToRay(Vector3 p) =>
			new Ray(transform.position, ViewportToWorldPoint(new Vector3(p.x / Screen.width, p.y / Screen.height, 1)) - transform.position);
	}

	// A box in world axes around the object's position; rotation and scale do not change it.
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal Vector3 Min => transform.position + center - size * 0.5f;
		internal Vector3 Max => transform.position + center + size * 0.5f;

		internal bool Overlaps(Collider o, bool withHeight = true) =>
			Min.x < o.Max.x && o.Min.x < Max.x && Min.z < o.Max.z && o.Min.z < Max.z && (!withHeight || Min.y < o.Max.y && o.Min.y < Max.y);

		// Distance along the ray to the box, or -1 when the ray misses it.
		internal float Hit(Ray ray)
		{
			float near = 0, far = float.MaxValue;
			for (int axis = 0; axis < 3; axis++)
			{
				float o = ray.origin[axis], d = ray.direction[axis], lo = Min[axis], hi = Max[axis];
				if (MathF.Abs(d) < 1e-7f)
				{
					if (o < lo || o > hi) return -1;
					continue;
				}
				float a = (lo - o) / d, b = (hi - o) / d;
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
				if (near > far) return -1;
			}
			return near;
		}
	}

	public class BoxCollider : Collider
	{
	}

	// Moves its object and stands it on the top of a solid collider that it comes down onto.
	public class CharacterController : Collider
	{
		public bool isGrounded { get; private set; }

		public CharacterController() => size = new Vector3(1, 2, 1);

		public void Move(Vector3 motion)
		{
			float bottom = Min.y;
			transform.position += motion;
			isGrounded = false;
			if (motion.y > 0) return;
			foreach (var solid in Host.Live<Collider>().Where(c => c != this && !c.isTrigger && Overlaps(c, false)))
				if (solid.Max.y <= bottom + 0.001f && solid.Max.y >= Min.y)
				{
					transform.position += new Vector3(0, solid.Max.y - Min.y, 0);
					isGrounded = true;
				}
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public readonly List<AudioClip> played = new List<AudioClip>();

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Record(clip);
		}

		public void Stop() => isPlaying = false;

		public void PlayOneShot(AudioClip oneShot) => Record(oneShot);

		void Record(AudioClip c)
		{
			if (c is null) return;
			played.Add(c);
			Host.Played.Add(c);
		}
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public readonly List<string> played = new List<string>();

		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : null;

		// The host's way of giving the component a clip, as the Inspector would.
		public void AddClip(string name) => states[name] = new AnimationState();

		public void CrossFade(string animation) => played.Add(animation);

		public void Play() => played.Add("");
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	// Its screen rectangle is its position in viewport units plus pixelInset, in pixels.
	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition) => new Rect(transform.position.x * Screen.width + pixelInset.x,
			transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height).Contains(screenPosition);
	}

	public class ParticleSystem : Component
	{
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}
}
