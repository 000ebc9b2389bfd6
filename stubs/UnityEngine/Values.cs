// Stand-in for the Unity engine: the value types and math that the game's scripts call.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			if (distance <= maxDistanceDelta || distance == 0) return target;
			float f = maxDistanceDelta / distance;
			return new Vector3(current.x + (target.x - current.x) * f, current.y + (target.y - current.y) * f, current.z + (target.z - current.z) * f);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		internal bool Contains(float px, float py) { return px >= x && px < x + width && py >= y && py < y + height; }

		/// <summary>
		/// Prints the four values rounded to whole numbers with no labels, whereas Unity's
		/// Rect.ToString labels each field and shows two decimals.
		/// </summary>
		public override string ToString() { return string.Format("({0:0}, {1:0}, {2:0}, {3:0})", x, y, width, height); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public static float Cos(float f) { return (float)Math.Cos(f); }
		public static float Sin(float f) { return (float)Math.Sin(f); }
	}

	public enum KeyCode
	{
		Escape = 27
	}
}
