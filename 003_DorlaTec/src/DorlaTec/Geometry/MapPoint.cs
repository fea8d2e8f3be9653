using UnityEngine;

namespace DorlaTec.Geometry
{
	/// <summary>
	/// Represents a point in DorlaTec Projection.
	/// </summary>
	public struct MapPoint
	{
		//Latitude
		public double x;

		//Lontitude
		public double y;

		public MapPoint(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Copies a value; because MapPoint is a struct, plain assignment already makes a copy.
		/// </summary>
		public static MapPoint CreateMapPoint(MapPoint mapPoint)
		{
			return new MapPoint(mapPoint.x, mapPoint.y);
		}

		public static MapPoint CreateMapPoint(double x, double y)
		{
			return new MapPoint(x, y);
		}

		/// <summary>
		/// Convert to Coordinate
		/// </summary>
		public Coordinate ToCoordinate ()
		{
			Coordinate coor = Convertor.MapPointToCoordinate(this);
			return coor;
		}

		/// <summary>
		/// Convert to TileID
		/// </summary>
		public TileID ToTildID (int zoom)
		{
			TileID tileID = Convertor.MapPointToTileID(this, zoom);
			return tileID;
		}

		/// <summary>
		/// Convert to point in zoom
		/// </summary>
		/// <returns>the position in specific zoom</returns>
		public Vector2 ToPointInZoom (int zoom)
		{
			Vector2 pointInZoom = Convertor.MapPointToPointInZoom(this, zoom);
			return pointInZoom;
		}

		public static bool operator ==(MapPoint lhs, MapPoint rhs) {
			return lhs.x == rhs.x && lhs.y == rhs.y;	
		}

		public static bool operator !=(MapPoint lhs, MapPoint rhs) {
			return !(lhs == rhs);
		}

		public override bool Equals(object obj) {
			return obj is MapPoint && this == (MapPoint)obj;
		}

		public override int GetHashCode ()
		{
			// XOR hash: points with x and y swapped collide.
			return x.GetHashCode() ^ y.GetHashCode();
		}

		public override string ToString ()
		{
			return string.Format("[MapPoint]==> x = {0:0.000000}, y = {1:0.000000}", x, y);
		}
	}
}
