// Stand-in for the Unity engine: the Vector3 that the game's scripts use.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		/// <summary>
		/// Moves at most maxDistanceDelta towards target, and lands exactly on it when it is that
		/// near.
		/// </summary>
		public static Vector3 MoveTowards (Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
			float distance = (float)Math.Sqrt (dx * dx + dy * dy + dz * dz);
			if (distance <= maxDistanceDelta || distance == 0)
				return target;
			float step = maxDistanceDelta / distance;
			return new Vector3 (current.x + dx * step, current.y + dy * step, current.z + dz * step);
		}
	}
}
