// Stand-in for the Unity engine (4.x API), written for this project: the scene objects and the
// component model (GameObject, Component, Behaviour, MonoBehaviour, Transform), with only the
// members the game's scripts call and what the host needs to drive them. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active;
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }

		public GameObject(string name) : this(name, true) { }

		/// <summary>Host only: a scene object, switched on or off from the start.</summary>
		public GameObject(string name, bool active)
		{
			this.name = name;
			this.active = active;
			transform = new Transform();
			transform.attach(this);
			components.Add(transform);
			Engine.register(this);
		}

		public T GetComponent<T>() where T : class
		{
			foreach (var c in components) { if (c is T t) return t; }
			return null;
		}

		public IEnumerable<T> GetComponents<T>() where T : class { return components.OfType<T>().ToList(); }

		/// <summary>Adds a component, fills its null inspector fields as the scene would, and runs
		/// its OnEnable when the object is on.</summary>
		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.attach(this);
			components.Add(c);
			Engine.wire(c);
			if (active && c is Behaviour b && b.enabled) b.onEnabled();
			return c;
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			foreach (var c in components.ToList())
			{
				if (!(c is Behaviour b) || !b.enabled) continue;
				if (value) b.onEnabled(); else b.onDisabled();
			}
			if (!value) foreach (var m in components.OfType<MonoBehaviour>()) Engine.stopCoroutines(m, null);
		}

		/// <summary>Calls the named method on every script of this object, as NGUI does for OnClick
		/// and OnHover.</summary>
		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		public void SendMessage(string methodName, object value)
		{
			foreach (var m in components.OfType<MonoBehaviour>().ToList())
				m.call(methodName, value == null ? new object[0] : new[] { value });
		}
	}

	public class Component : Object
	{
		GameObject owner;
		internal void attach(GameObject go) { owner = go; name = go.name; }
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
		public AudioSource audio { get { return owner.GetComponent<AudioSource>() ?? owner.AddComponent<AudioSource>(); } }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (!gameObject.activeSelf) return;
				if (value) onEnabled(); else onDisabled();
			}
		}
		internal virtual void onEnabled() { }
		internal virtual void onDisabled() { }
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Vector3 right
		{
			get { float a = localRotation.eulerAngles.z * Mathf.Deg2Rad; return new Vector3((float)Math.Cos(a), (float)Math.Sin(a), 0f); }
		}
		public Vector3 up
		{
			get { float a = localRotation.eulerAngles.z * Mathf.Deg2Rad; return new Vector3(-(float)Math.Sin(a), (float)Math.Cos(a), 0f); }
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly string methodName;
		internal readonly IEnumerator routine;
		internal float resumeAt;
		internal int resumeFrame;
		internal bool done;
		internal Coroutine(MonoBehaviour owner, string methodName, IEnumerator routine)
		{
			this.owner = owner; this.methodName = methodName; this.routine = routine;
		}

		/// <summary>Runs up to the next yield and notes when to go on.</summary>
		internal void step()
		{
			bool more;
			try { more = routine.MoveNext(); }
			catch (Exception e) { Engine.error(e); more = false; }
			if (!more) { done = true; return; }
			resumeFrame = Engine.frame + 1;
			resumeAt = routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		bool started;
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		internal override void onEnabled() { Engine.enable(this); call("OnEnable"); }
		internal override void onDisabled() { call("OnDisable"); }

		/// <summary>Runs a script's message method by name if it has one, logging its errors as Unity
		/// does.</summary>
		internal bool call(string methodName, params object[] args)
		{
			var m = find(GetType(), methodName, args.Length);
			if (m == null) return false;
			try { m.Invoke(this, args); }
			catch (TargetInvocationException e) { Engine.error(e.InnerException); }
			return true;
		}

		static MethodInfo find(Type type, string methodName, int count)
		{
			var key = (type, methodName, count);
			if (!methods.TryGetValue(key, out var m))
			{
				for (var t = type; t != null && m == null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == count);
				methods[key] = m;
			}
			return m;
		}

		internal void frameUpdate()
		{
			if (!started) { started = true; call("Start"); }
			call("Update");
		}

		/// <summary>Starts the named IEnumerator method and runs it at once up to its first yield.</summary>
		public Coroutine StartCoroutine(string methodName)
		{
			var m = find(GetType(), methodName, 0);
			if (m == null) { Engine.error(new MissingMethodException(GetType().Name, methodName)); return null; }
			var c = new Coroutine(this, methodName, (IEnumerator)m.Invoke(this, null));
			Engine.coroutines.Add(c);
			c.step();
			return c;
		}

		public void StopCoroutine(string methodName) { Engine.stopCoroutines(this, methodName); }

		public static void print(object message) { Console.WriteLine(message); }
	}
}
