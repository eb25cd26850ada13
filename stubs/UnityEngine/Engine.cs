// Stand-in for the Unity engine (4.x API), written for this project: the frame loop that the host
// drives, scenes built by builders the host registers, inspector wiring, and the static services the
// scripts call (Time, Application, Resources, Input). Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>The host's side of the engine: scenes, frames and the script errors Unity would log.</summary>
	public static class Engine
	{
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static string pendingLevel;
		internal static int frame;
		public static readonly List<Exception> errors = new List<Exception>();
		public static string loadedLevel { get; private set; }
		public static IReadOnlyList<GameObject> sceneObjects { get { return objects; } }

		public static void RegisterScene(string level, Action builder) { builders[level] = builder; }

		/// <summary>Drops the current scene's objects (statics survive) and builds the named one.</summary>
		public static void LoadScene(string level)
		{
			pendingLevel = null;
			objects.Clear(); behaviours.Clear(); coroutines.Clear(); Physics2D.clear();
			loadedLevel = level;
			if (!builders.TryGetValue(level, out var build)) throw new InvalidOperationException("no scene builder for " + level);
			build();
		}

		internal static void requestLevel(string level) { pendingLevel = level; }

		/// <summary>The first object of that name in the scene, or null.</summary>
		public static GameObject Find(string name) { return objects.FirstOrDefault(o => o.name == name); }

		/// <summary>The scene's object of that name, made (switched on) when there is none.</summary>
		public static GameObject Obtain(string name) { return Find(name) ?? new GameObject(name); }

		internal static void register(GameObject go) { objects.Add(go); }
		internal static void enable(MonoBehaviour b) { if (!behaviours.Contains(b)) behaviours.Add(b); }

		internal static void error(Exception e)
		{
			errors.Add(e);
			Console.Error.WriteLine("error in script: " + e);
		}

		/// <summary>One frame of seconds of real time: updates, coroutines, physics, then a level load.</summary>
		public static void Step(float seconds)
		{
			frame++;
			Time.unscaledDeltaTime = seconds;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var b in behaviours.ToList())
				if (b.enabled && b.gameObject.activeSelf) b.frameUpdate();
			foreach (var c in coroutines.ToList())
				if (!c.done && frame >= c.resumeFrame && Time.time >= c.resumeAt) c.step();
			coroutines.RemoveAll(c => c.done);
			Physics2D.step(Time.deltaTime);
			if (pendingLevel != null) LoadScene(pendingLevel);
		}

		/// <summary>Runs frames of the given step until the seconds of real time have passed.</summary>
		public static void Run(float seconds, float step = 0.02f)
		{
			for (float t = 0f; t < seconds; t += step) Step(step);
		}

		internal static void stopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (var c in coroutines)
				if (c.owner == owner && (methodName == null || c.methodName == methodName)) c.done = true;
		}

		/// <summary>Inspector wiring: each null public field of an engine or NGUI type gets the scene's
		/// object of the field's name (made blank when missing); AudioClip[] gets blank clips.</summary>
		internal static void wire(Component c)
		{
			if (c.GetType().Assembly == typeof(Engine).Assembly) return;
			foreach (var f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(c) != null) continue;
				var t = f.FieldType;
				if (t == typeof(GameObject)) f.SetValue(c, Find(f.Name) ?? blank(f.Name));
				else if (t == typeof(AudioClip[])) f.SetValue(c, Enumerable.Range(0, 8).Select(i => new AudioClip { name = f.Name + i }).ToArray());
				else if (typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(Engine).Assembly)
				{
					var go = Obtain(f.Name);
					f.SetValue(c, go.components.FirstOrDefault(t.IsInstanceOfType) ?? go.AddComponent(t));
				}
			}
		}
	/// <summary>NGUI's sprites in this game are textures: a blank object a script names as a plain
	/// GameObject carries one.</summary>
	static GameObject blank(string name)
	{
		var go = new GameObject(name);
		go.AddComponent<global::UITexture>();
		return go;
	}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime;
		public static float unscaledDeltaTime;
		public static float time;
	}

	public static class Application
	{
		/// <summary>Loads the level at the end of the frame, through the builder the host registered.</summary>
		public static void LoadLevel(string name) { Engine.requestLevel(name); }

		/// <summary>The save folder: the setting CLUB_DATA_PATH, else a folder in the user's local data.</summary>
		public static string persistentDataPath
		{
			get
			{
				var path = Environment.GetEnvironmentVariable("CLUB_DATA_PATH");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "clubmanager");
				Directory.CreateDirectory(path);
				return path;
			}
		}
	}

	public static class Resources
	{
		/// <summary>The art is missing: a blank placeholder named by its path.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			return typeof(AudioClip).IsAssignableFrom(systemTypeInstance) ? new AudioClip { name = path } : (Object)new Texture { name = path };
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input
	{
		/// <summary>Host only: the keys held down.</summary>
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static bool GetKey(KeyCode key) { return held.Contains(key); }
	}

	public class Texture : Object { }

	public class AudioClip : Object { }

	/// <summary>No sound device: Play records the clip.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float pitch = 1f;
		public float volume = 1f;
		public readonly List<AudioClip> played = new List<AudioClip>();
		public void Play() { played.Add(clip); }
	}
}
