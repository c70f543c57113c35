// Stand-in for the Unity engine, not its code: colliders, rigidbodies, the character controller and
// ray casts, done plainly. A collider's bounds are an axis-aligned box around its position, half
// its localScale each way (unit primitives). Rigidbodies have mass 1 and do not collide; a
// character controller comes to rest on top of what it lands on and passes through the rest.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger { get; set; }
		public PhysicMaterial material { get; set; } = new PhysicMaterial();
		public Rigidbody attachedRigidbody => gameObject.rigidbody;
		public Bounds bounds => new Bounds(transform.position, transform.localScale);
	}

	public class PhysicMaterial : Object
	{
		public float bounciness { get; set; }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;

		internal Vector3 force;

		/// <summary>A force on mass 1, applied over the rest of the frame.</summary>
		public void AddForce(Vector3 force)
		{
			this.force += force;
		}
	}

	public class CharacterController : Collider
	{
		private const float Skin = 0.01f;

		public bool isGrounded { get; private set; }
		public Vector3 velocity { get; private set; }

		/// <summary>Moves by motion. Landing on a non-trigger collider from above rests on its top and
		/// grounds the controller; every non-trigger collider touched afterwards gets an
		/// OnControllerColliderHit sent to this object's behaviours.</summary>
		public void Move(Vector3 motion)
		{
			Bounds before = bounds;
			transform.position += motion;
			isGrounded = false;
			Collider[] others = Engine.Colliders();
			Bounds after = bounds;
			float top = float.NegativeInfinity;
			foreach (Collider other in others)
			{
				if (other == this || other.isTrigger)
					continue;
				Bounds box = other.bounds;
				bool below = before.min.y >= box.max.y - Skin && after.min.y < box.max.y;
				bool across = after.min.x < box.max.x && after.max.x > box.min.x && after.min.z <= box.max.z && after.max.z >= box.min.z;
				if (motion.y <= 0 && below && across)
					top = Math.Max(top, box.max.y);
			}
			if (top > float.NegativeInfinity)
			{
				Vector3 position = transform.position;
				position.y = top + bounds.extents.y;
				transform.position = position;
				isGrounded = true;
			}
			velocity = Time.deltaTime > 0 ? motion / Time.deltaTime : Vector3.zero;
			Bounds reach = bounds;
			reach.extents += Vector3.one * Skin;
			foreach (Collider other in others)
				if (other != this && !other.isTrigger && reach.Intersects(other.bounds))
					Engine.Send(gameObject, "OnControllerColliderHit", new ControllerColliderHit { collider = other, moveDirection = motion.normalized });
		}
	}

	public class ControllerColliderHit
	{
		public Collider collider { get; internal set; }
		public Vector3 moveDirection { get; internal set; }
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Transform transform => collider?.transform;
	}

	public static class Physics
	{
		public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);

		/// <summary>The nearest collider the ray passes through, triggers included.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit { distance = float.PositiveInfinity };
			foreach (Collider collider in Engine.Colliders())
			{
				float distance = Enter(ray, collider.bounds);
				if (distance < hit.distance)
					hit = new RaycastHit { collider = collider, distance = distance };
			}
			return hit.collider != null;
		}

		/// <summary>How far along the ray it enters the box, or infinity where it misses.</summary>
		private static float Enter(Ray ray, Bounds box)
		{
			float near = 0, far = float.PositiveInfinity;
			for (int axis = 0; axis < 3; axis++)
			{
				float o = ray.origin[axis], d = ray.direction[axis], lo = box.min[axis], hi = box.max[axis];
				if (Math.Abs(d) < 1E-09f)
				{
					if (o < lo || o > hi)
						return float.PositiveInfinity;
					continue;
				}
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? near : float.PositiveInfinity;
		}
	}
}
