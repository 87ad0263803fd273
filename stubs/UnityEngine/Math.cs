// Stand-in for the engine's value types and maths: Vector2, Vector3, Color and Mathf.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 right => new Vector3(1, 0, 0);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
	}

	/// <summary>
	/// Unlike the engine's Color, this one has no alpha; the engine's three-argument constructor
	/// and blue set alpha to 1.
	/// </summary>
	public struct Color
	{
		public float r;
		public float g;
		public float b;

		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
		public static Color blue { get { return new Color(0, 0, 1); } }
	}

	public static class Mathf
	{
		/// <summary>Halves go to the even number, as the engine rounds.</summary>
		public static int RoundToInt(float f) => (int)Math.Round(f);
	}
}
