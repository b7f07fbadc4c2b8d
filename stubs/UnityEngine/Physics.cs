// Stand-in for the Unity engine's physics and the components the game's scripts read (Collider,
// Collision, RaycastHit, Physics, Animator, Renderer, Material): every collider is a sphere.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public float radius = 0.5f;
		public bool isTrigger;
	}

	public class Collision
	{
		/// <summary>The other object.</summary>
		public GameObject gameObject { get; internal set; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public static class Physics
	{
		/// <summary>The pairs of colliders that overlapped after the last frame's Update.</summary>
		internal static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Colliders()
		{
			var all = new List<Collider>();
			foreach (var o in Engine.objects)
				if (o.activeSelf)
					foreach (var c in o.components)
						if (c is Collider collider)
							all.Add(collider);
			return all;
		}

		/// <summary>
		/// Each pair that has just started to overlap gets OnTriggerEnter when either is a trigger,
		/// else OnCollisionEnter, on the scripts of both objects.
		/// </summary>
		internal static void Contacts()
		{
			var all = Colliders();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.gameObject == b.gameObject || (a.transform.position - b.transform.position).magnitude >= a.radius + b.radius)
						continue;
					now.Add((a, b));
					if (!touching.Contains((a, b)))
						Touch(a, b);
				}
			touching.Clear();
			touching.UnionWith(now);
		}

		static void Touch(Collider a, Collider b)
		{
			bool trigger = a.isTrigger || b.isTrigger;
			foreach (var (self, other) in new[] { (a, b), (b, a) })
				foreach (var script in self.gameObject.components.ToArray())
					Engine.Send(script, trigger ? "OnTriggerEnter" : "OnCollisionEnter",
						trigger ? other : (object)new Collision { gameObject = other.gameObject });
		}

		/// <summary>The nearest collider that the ray enters within maxDistance; one holding the origin is not hit.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			var d = direction.normalized;
			float nearest = maxDistance;
			foreach (var c in Colliders())
			{
				var toCentre = c.transform.position - origin;
				float along = Vector3.Dot(toCentre, d);
				float beside = Vector3.Dot(toCentre, toCentre) - along * along;
				float r2 = c.radius * c.radius;
				if (Vector3.Dot(toCentre, toCentre) <= r2 || beside > r2)
					continue;
				float enter = along - (float)Math.Sqrt(r2 - beside);
				if (enter >= 0 && enter <= nearest)
				{
					nearest = enter;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return bools.TryGetValue(name, out var value) && value;
		}
	}

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
