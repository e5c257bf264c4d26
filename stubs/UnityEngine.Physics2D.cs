// Stand-in for Unity's 2D physics as the game uses it: box colliders, ray casts and trigger
// messages between a rigidbody's collider and the colliders it overlaps. Rotation is not used.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		internal bool bounds(out Vector2 min, out Vector2 max)
		{
			Vector3 centre = transform.position;
			Vector3 scale = transform.lossyScale;
			float halfWidth = Math.Abs(size.x * scale.x) / 2, halfHeight = Math.Abs(size.y * scale.y) / 2;
			min = new Vector2(centre.x - halfWidth, centre.y - halfHeight);
			max = new Vector2(centre.x + halfWidth, centre.y + halfHeight);
			return enabled && gameObject.activeInHierarchy;
		}
	}

	public class Rigidbody2D : Component
	{
	}

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public static class Physics2D
	{
		const float touching = 1e-4f;

		static IEnumerable<BoxCollider2D> colliders()
		{
			return Engine.objects.SelectMany(o => o.components.OfType<BoxCollider2D>()).ToList();
		}

		/// <summary>
		/// The nearest collider the segment from origin meets within distance. Colliders that hold
		/// the origin are skipped.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance)
		{
			RaycastHit2D hit = new RaycastHit2D();
			float nearest = float.MaxValue;
			foreach (BoxCollider2D collider in colliders())
			{
				if (!collider.bounds(out Vector2 min, out Vector2 max))
					continue;
				if (origin.x > min.x && origin.x < max.x && origin.y > min.y && origin.y < max.y)
					continue;
				float enter = 0, leave = distance;
				if (!slab(origin.x, direction.x, min.x, max.x, ref enter, ref leave) || !slab(origin.y, direction.y, min.y, max.y, ref enter, ref leave))
					continue;
				if (enter < nearest)
				{
					nearest = enter;
					hit.collider = collider;
				}
			}
			return hit;
		}

		static bool slab(float origin, float direction, float min, float max, ref float enter, ref float leave)
		{
			if (direction == 0)
				return origin >= min && origin <= max;
			float t1 = (min - origin) / direction, t2 = (max - origin) / direction;
			enter = Math.Max(enter, Math.Min(t1, t2));
			leave = Math.Min(leave, Math.Max(t1, t2));
			return enter <= leave;
		}

		/// <summary>
		/// Sends OnTriggerEnter2D to both objects of each pair that began to overlap this frame.
		/// </summary>
		internal static HashSet<(Collider2D, Collider2D)> triggers(HashSet<(Collider2D, Collider2D)> previous)
		{
			List<BoxCollider2D> all = colliders().ToList();
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			foreach (BoxCollider2D body in all.Where(c => c.GetComponent<Rigidbody2D>() != null))
			{
				if (!body.bounds(out Vector2 min1, out Vector2 max1))
					continue;
				foreach (BoxCollider2D other in all.Where(c => c.gameObject != body.gameObject))
					if (other.bounds(out Vector2 min2, out Vector2 max2)
						&& min1.x < max2.x - touching && min2.x < max1.x - touching && min1.y < max2.y - touching && min2.y < max1.y - touching)
						now.Add((body, other));
			}
			foreach ((Collider2D, Collider2D) pair in now.Where(p => !previous.Contains(p)).ToList())
				send(pair, "OnTriggerEnter2D");
			return now;
		}

		static void send((Collider2D, Collider2D) pair, string message)
		{
			foreach (Component c in pair.Item1.gameObject.components.ToList())
				Engine.send(c, message, pair.Item2);
			foreach (Component c in pair.Item2.gameObject.components.ToList())
				Engine.send(c, message, pair.Item1);
		}
	}
}
