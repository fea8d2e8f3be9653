/*
 * Immutable tile key (x, y, zoom z) with value equality, so it can serve as a dictionary or set
 * key.
 */
using UnityEngine;

namespace DorlaTec.Geometry
{
	/// <summary>
	/// Represents a 3D tile id
	/// </summary>
	public struct TileID
	{
		//row
		public readonly int x;

		//col
		public readonly int y;

		//depth level
		public readonly int z;

		public TileID(int x, int y, int z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>
		/// Convert to point in current zoom
		/// </summary>
		public Vector2 ToPointInCurrentZoom ()
		{
			// Returns the tile center in that zoom's pixel space, x·256+128 and y·256+128; tile
			// (3,5) gives (896,1408).
			Vector2 pointInCurrentZoom = Convertor.TileIDToPointInZoom(this);
			return pointInCurrentZoom;
		}

		public static bool operator ==(TileID lhs, TileID rhs) {
			return lhs.x == rhs.x && lhs.y == rhs.y && lhs.z == rhs.z;	
		}

		public static bool operator !=(TileID lhs, TileID rhs) {
			return !(lhs == rhs);
		}

		public override bool Equals(object obj) {
			return obj is TileID && this == (TileID)obj;
		}

		public override int GetHashCode ()
		{
			// The XOR hash matches for equal IDs.
			return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode();
		}
		
		public override string ToString ()
		{
			return string.Format("[TileID]: z = {0}, x = {1}, y = {2}",z , x, y );
		}
	}
}
