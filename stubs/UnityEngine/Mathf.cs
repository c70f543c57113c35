// Stand-in for the Unity engine, not its code: Mathf, Random, Rect and Bounds.
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public const float Deg2Rad = PI / 180f;

		public static float Sign(float f) => f >= 0 ? 1f : -1f;
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 0 here and again in Reset, so every run draws the same numbers; Unity seeds
		/// its generator differently on each run.
		/// </summary>
		private static System.Random source = new System.Random(0);

		/// <summary>From min up to, not including, max.</summary>
		public static int Range(int min, int max) => max > min ? source.Next(min, max) : min;

		/// <summary>From min up to and including max.</summary>
		public static float Range(float min, float max) => min + source.Next(0, (1 << 24) + 1) / (float)(1 << 24) * (max - min);

		internal static void Reset() => source = new System.Random(0);
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
	}

	/// <summary>An axis-aligned box.</summary>
	public struct Bounds
	{
		public Vector3 center;
		public Vector3 extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			extents = new Vector3(Math.Abs(size.x), Math.Abs(size.y), Math.Abs(size.z)) * 0.5f;
		}

		public Vector3 min => center - extents;
		public Vector3 max => center + extents;

		public bool Intersects(Bounds other)
		{
			return min.x <= other.max.x && max.x >= other.min.x
				&& min.y <= other.max.y && max.y >= other.min.y
				&& min.z <= other.max.z && max.z >= other.min.z;
		}
	}
}
