// Stand-in for the Unity engine, not its code: a 4x4 matrix acting on column vectors, indexed
// column-major as m[row + 4 * col]. It keeps its transpose as a System.Numerics matrix, which is the
// same transform in the row-vector form that System.Numerics computes with, and whose memory order
// is this matrix's column-major order.
using System;
using System.Runtime.CompilerServices;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Matrix4x4
	{
		private N.Matrix4x4 n;

		private Matrix4x4(N.Matrix4x4 n)
		{
			this.n = n;
		}

		public float this[int index]
		{
			get => Unsafe.Add(ref n.M11, Check(index));
			set => Unsafe.Add(ref n.M11, Check(index)) = value;
		}

		public float this[int row, int column]
		{
			get => this[row + column * 4];
			set => this[row + column * 4] = value;
		}

		private static int Check(int index)
		{
			if (index < 0 || index > 15)
				throw new IndexOutOfRangeException("Invalid matrix index!");
			return index;
		}

		public Matrix4x4 inverse
		{
			get
			{
				N.Matrix4x4.Invert(n, out N.Matrix4x4 result);
				return new Matrix4x4(result);
			}
		}

		public Vector3 MultiplyPoint(Vector3 point)
		{
			N.Vector4 p = N.Vector4.Transform(new N.Vector4(point.ToNumerics(), 1), n);
			return new Vector3(p.X / p.W, p.Y / p.W, p.Z / p.W);
		}

		public Vector3 MultiplyVector(Vector3 vector)
		{
			return Vector3.From(N.Vector3.TransformNormal(vector.ToNumerics(), n));
		}

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b) => new Matrix4x4(b.n * a.n);
		public static Vector4 operator *(Matrix4x4 m, Vector4 v) => Vector4.From(N.Vector4.Transform(v.ToNumerics(), m.n));

		/// <summary>Translation, rotation and scale: the transform of an object, from its own space to the world.</summary>
		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4(N.Matrix4x4.CreateScale(scale.ToNumerics())
				* N.Matrix4x4.CreateFromQuaternion(rotation.ToNumerics())
				* N.Matrix4x4.CreateTranslation(position.ToNumerics()));
		}

		public static Matrix4x4 Scale(Vector3 scale)
		{
			return new Matrix4x4(N.Matrix4x4.CreateScale(scale.ToNumerics()));
		}

		/// <summary>An OpenGL-style perspective projection, clip z from -w to w.</summary>
		public static Matrix4x4 Perspective(float fov, float aspect, float zNear, float zFar)
		{
			float f = 1f / (float)Math.Tan(fov * Mathf.Deg2Rad / 2);
			var m = new Matrix4x4();
			m[0, 0] = f / aspect;
			m[1, 1] = f;
			m[2, 2] = -(zFar + zNear) / (zFar - zNear);
			m[2, 3] = -2 * zFar * zNear / (zFar - zNear);
			m[3, 2] = -1;
			return m;
		}
	}
}
