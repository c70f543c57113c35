// Stand-in for the Unity engine, not its code: the base of every engine object, written from the
// calls of the game's scripts. A destroyed object equals null, as in Unity.
using System;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		internal bool destroyed;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : other == null && this == null;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name;
		}

		/// <summary>Removes a GameObject or a component at the end of the frame, or of the first frame
		/// t seconds of game time later; null does nothing.</summary>
		public static void Destroy(Object obj, float t = 0)
		{
			if (obj != null)
				Engine.doomed.Add((obj, Time.time + t));
		}

		/// <summary>Clones a GameObject, or the GameObject of a component, with copies of its components,
		/// at position; for a component it returns the clone's matching component.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = source.Clone();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (original is Component)
				return copy.GetComponent(original.GetType());
			return copy;
		}
	}
}
