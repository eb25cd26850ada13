// Stand-in for the Unity engine (4.x API), written for this project: plain 2D physics. Bodies move by
// their velocity; enabled colliders of active objects that start or stop overlapping (as boxes of the
// size the host sets) send OnTriggerEnter2D/OnTriggerExit2D to the scripts of both objects. Not Unity's code.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float mass = 1f;
		public float drag;
		public Rigidbody2D() { Physics2D.bodies.Add(this); }
		/// <summary>A force over one fixed step of 0.02 s, as Unity's default force mode gives.</summary>
		public void AddForce(Vector2 force) { velocity = velocity + force * (0.02f / mass); }
	}

	public class Collider2D : Behaviour
	{
		/// <summary>Host only: the box's size and its offset from the object.</summary>
		public Vector2 size = new Vector2(1f, 1f);
		public Vector2 offset;
		public Collider2D() { Physics2D.colliders.Add(this); }
		internal override void onDisabled() { Physics2D.forget(this); }
		internal bool live { get { return enabled && gameObject.activeSelf; } }
		internal bool overlaps(Collider2D o)
		{
			Vector3 a = transform.localPosition + (Vector3)offset, b = o.transform.localPosition + (Vector3)o.offset;
			return System.Math.Abs(a.x - b.x) * 2f < size.x + o.size.x && System.Math.Abs(a.y - b.y) * 2f < size.y + o.size.y;
		}
	}

	public class BoxCollider2D : Collider2D { }

	public class EdgeCollider2D : Collider2D { }

	public static class Physics2D
	{
		internal static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D>();
		internal static readonly List<Collider2D> colliders = new List<Collider2D>();
		static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		internal static void clear() { bodies.Clear(); colliders.Clear(); touching.Clear(); }
		internal static void forget(Collider2D c) { touching.RemoveWhere(p => p.Item1 == c || p.Item2 == c); }

		internal static void step(float dt)
		{
			foreach (var b in bodies)
			{
				if (!b.gameObject.activeSelf) continue;
				if (b.drag > 0f) b.velocity = b.velocity * (1f / (1f + b.drag * dt));
				b.transform.localPosition = b.transform.localPosition + (Vector3)(b.velocity * dt);
			}
			var live = colliders.Where(c => c.live).ToList();
			for (int i = 0; i < live.Count; i++)
				for (int j = i + 1; j < live.Count; j++)
				{
					Collider2D a = live[i], b = live[j];
					if (a.gameObject == b.gameObject) continue;
					bool now = a.overlaps(b), was = touching.Contains((a, b));
					if (now == was) continue;
					if (now) touching.Add((a, b)); else touching.Remove((a, b));
					string message = now ? "OnTriggerEnter2D" : "OnTriggerExit2D";
					a.gameObject.SendMessage(message, b);
					if (b.live && a.live) b.gameObject.SendMessage(message, a);
				}
			touching.RemoveWhere(p => !p.Item1.live || !p.Item2.live);
		}
	}
}
