// Stand-in for the Unity engine, which can't run here and is not rebuilt: the UnityEngine members
// that SelectMe calls, what a host needs to build and drive a scene, and a small player loop that
// the host steps frame by frame. It draws and plays nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public record struct Vector2(float x, float y);

	public record struct Rect(float x, float y, float width, float height)
	{
		public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	public class Object
	{
		public string name;

		public static implicit operator bool(Object o) => o is not null;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Transform : Component
	{
		public Vector3 position;
		// The scene has no parents, so local space is world space.
		public Vector3 localPosition { get => position; set => position = value; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Camera : Behaviour
	{
	}

	public class GUIText : Behaviour
	{
		public string text;
		public int fontSize;
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		// The transform's position is a viewport fraction; the inset is in pixels from there.
		public Rect GetScreenRect() => new Rect(transform.position.x * Screen.width + pixelInset.x, transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
	}

	public class Animation : Behaviour
	{
		string played;

		public void Play(string clip) { played = clip; }

		public bool IsPlaying(string clip) => played == clip;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			if (clip == null)
				throw new ArgumentNullException(nameof(clip));
		}
	}

	public class GameObject : Object
	{
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		bool active = true;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeInHierarchy => active;
		public Animation animation => (Animation)components.Find(c => c is Animation);

		public void SetActive(bool value) { active = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this, name = name };
			components.Add(component);
			if (component is MonoBehaviour behaviour)
				PlayerLoop.Add(behaviour);
			return component;
		}

		public static GameObject FindWithTag(string tag) => all.Find(o => o.active && o.tag == tag);

		internal static void DestroyAll() { all.Clear(); }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) => PlayerLoop.Schedule(time, () => PlayerLoop.Call(this, methodName));

		// Runs to the first yield now; a WaitForSeconds resumes it once that much time has passed.
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				PlayerLoop.Schedule((routine.Current as WaitForSeconds)?.seconds ?? 0, () => StartCoroutine(routine));
		}

		public static void print(object message) => Debug.Log(message);
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Input
	{
		// Pixels from the bottom-left corner of the screen.
		public static Vector3 mousePosition;
		internal static bool clicked;

		public static bool GetMouseButtonDown(int button) => button == 0 && clicked;
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

		public static int GetInt(string key) => saved.TryGetValue(key, out var value) ? (int)value : 0;
		public static string GetString(string key) => saved.TryGetValue(key, out var value) ? (string)value : "";
		public static void SetInt(string key, int value) { saved[key] = value; }
		public static void SetString(string key, string value) { saved[key] = value; }
		public static void DeleteAll() { saved.Clear(); }
	}

	public static class Application
	{
		// Takes effect at the end of the frame, as Unity's does.
		public static void LoadLevel(string name) { PlayerLoop.sceneToLoad = name; }
	}

	public static class Resources
	{
		// Loads Resources/<path>.* from beside the program; null where there is none.
		public static Object Load(string path)
		{
			var folder = Path.Combine(AppContext.BaseDirectory, "Resources");
			return Directory.Exists(folder) && Directory.GetFiles(folder, path + ".*").Length > 0 ? new AudioClip { name = path } : null;
		}
	}

	/// <summary>
	/// Unity's player loop, cut down: the host calls Frame once a frame.
	/// </summary>
	public static class PlayerLoop
	{
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<(float due, Action run)> scheduled = new List<(float due, Action run)>();
		internal static string sceneToLoad;

		public static float time { get; private set; }
		public static float deltaTime { get; private set; }

		internal static void Add(MonoBehaviour behaviour)
		{
			behaviours.Add(behaviour);
			Call(behaviour, "Awake");
		}

		internal static void Schedule(float delay, Action run) { scheduled.Add((time + delay, run)); }

		internal static void Call(MonoBehaviour target, string method) =>
			target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);

		/// <summary>
		/// Runs a frame of deltaTime seconds: Start on each new behaviour, Update on each enabled one, then
		/// the Invokes and coroutines that are due. The mouse goes down at click, in this frame only.
		/// Returns the scene that LoadLevel asked for, which has then replaced this one, or null.
		/// </summary>
		public static string Frame(float deltaTime, Vector3? click = null)
		{
			PlayerLoop.deltaTime = deltaTime;
			time += deltaTime;
			Input.mousePosition = click ?? Input.mousePosition;
			Input.clicked = click != null;
			foreach (var behaviour in behaviours.ToArray())
				if (!behaviour.started)
				{
					behaviour.started = true;
					Call(behaviour, "Start");
				}
			foreach (var behaviour in behaviours.ToArray())
				if (behaviour.enabled)
					Call(behaviour, "Update");
			var due = scheduled.FindAll(s => s.due <= time);
			scheduled.RemoveAll(s => s.due <= time);
			foreach (var s in due)
				s.run();
			Input.clicked = false;
			var scene = sceneToLoad;
			if (scene != null)
				Clear();
			return scene;
		}

		/// <summary>
		/// Ends the scene: every object, behaviour, Invoke and coroutine is gone.
		/// </summary>
		public static void Clear()
		{
			behaviours.Clear();
			scheduled.Clear();
			GameObject.DestroyAll();
			sceneToLoad = null;
		}
	}
}
