using UnityEngine;

namespace Polybrush
{
	public static class z_DirectionUtil
	{
		/// <summary>
		/// Convert the ray direction to a world space vector.
		/// </summary>
		/// <param name="dir"></param>
		public static Vector3 ToVector3(this z_Direction dir)
		{
			switch (dir)
			{
				case z_Direction.Up: return Vector3.up;
				case z_Direction.Right: return Vector3.right;
				case z_Direction.Forward: return Vector3.forward;
				// Any other enum value yields Vector3.zero instead of throwing.
				default: return Vector3.zero;
			}
		}

		/// <summary>
		/// Convert the ray direction into the local space of the provided transform.
		/// </summary>
		/// <param name="dir"></param>
		/// <param name="transform"></param>
		public static Vector3 ToVector3(this z_Direction dir, Transform transform)
		{
			// Rotation only, since direction conversion ignores scale and position. With the
			// transform turned 90° about Y, world right becomes local (0,0,1).
			switch (dir)
			{
				case z_Direction.Up: return transform.InverseTransformDirection(Vector3.up);
				case z_Direction.Right: return  transform.InverseTransformDirection(Vector3.right);
				case z_Direction.Forward: return transform.InverseTransformDirection(Vector3.forward);
				default: return Vector3.zero;
			}
		}
	}
}
