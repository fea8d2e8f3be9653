/*
 * Serializable latitude/longitude pair. ToMapPoint projects it through Convertor, which clamps the
 * value first. The easing helpers interpolate latitude and longitude separately with the matching
 * Interpolate curve. Equality compares both values exactly.
 */
using System;

namespace DorlaTec.Geometry
{
	/// <summary>
	/// Represents a coordinate.
	/// </summary>
	[Serializable]
	public struct Coordinate
	{
		/// <summary>
		/// The latitude part of the coordinate.
		/// </summary>
		public double latitude;

		/// <summary>
		/// The lontitude part of the coordinate
		/// </summary>
		public double lontitude;
	
		public Coordinate(double lat, double lon) {
			latitude = lat;
			lontitude = lon;
		}

		/// <summary>
		/// Convert to MapPoint
		/// </summary>
		public MapPoint ToMapPoint() {
			MapPoint mapPoint = Convertor.CoordinateToMapPoint(this);
			return mapPoint;
		}

		/// <summary>
		/// A slice of 0 or less returns start and 1 or more returns end. From (0,0) to (10,20) at
		/// slice 0.5, ease-out gives 10·(1−0.5⁴) = 9.375 latitude and 18.75 longitude.
		/// </summary>
		public static Coordinate Quartic_EaseOut(Coordinate start, Coordinate end, double slice)
		{
			Coordinate coor = new Coordinate();
			coor.latitude = Interpolate.Quartic_EaseOut(start.latitude, end.latitude, slice);
			coor.lontitude = Interpolate.Quartic_EaseOut(start.lontitude, end.lontitude, slice);
			return coor;
		}

		public static Coordinate Quartic_EaseIn(Coordinate start, Coordinate end, double slice)
		{
			Coordinate coor = new Coordinate();
			coor.latitude = Interpolate.Quartic_EaseIn(start.latitude, end.latitude, slice);
			coor.lontitude = Interpolate.Quartic_EaseIn(start.lontitude, end.lontitude, slice);
			return coor;
		}

		public static Coordinate Quartic_EaseInEaseOut(Coordinate start, Coordinate end, double slice)
		{
			Coordinate coor = new Coordinate();
			coor.latitude = Interpolate.Quartic_EaseInEaseOut(start.latitude, end.latitude, slice);
			coor.lontitude = Interpolate.Quartic_EaseInEaseOut(start.lontitude, end.lontitude, slice);
			return coor;
		}

		/// <summary>
		/// Each value moves in a straight line, so going from longitude 170 to -170 passes through
		/// 0, not across ±180. At slice 0.5, (0,0)→(10,20) gives (5,10).
		/// </summary>
		public static Coordinate Linear(Coordinate start, Coordinate end, double slice)
		{
			Coordinate coor = new Coordinate();
			coor.latitude = Interpolate.Linear(start.latitude, end.latitude, slice);
			coor.lontitude = Interpolate.Linear(start.lontitude, end.lontitude, slice);
			return coor;
		}

		/// <summary>
		/// Exact double comparison with no tolerance, so values that differ by rounding count as
		/// unequal.
		/// </summary>
		public static bool operator ==(Coordinate lhs, Coordinate rhs) {
			return lhs.latitude == rhs.latitude && lhs.lontitude == rhs.lontitude;
		}

		public static bool operator !=(Coordinate lhs, Coordinate rhs) {
			return !(lhs == rhs);
		}

		public override bool Equals(object obj) {
			return obj is Coordinate && this == (Coordinate)obj;
		}

		public override int GetHashCode ()
		{
			// Equal coordinates always give equal hashes, which keeps this consistent with Equals
			// for use as a dictionary key.
			return latitude.GetHashCode() ^ lontitude.GetHashCode();
		}

		public override string ToString ()
		{
			return string.Format("[Coordinate]==> Latitude = {0:0.000000}, Lontitude = {1:0.000000}", latitude, lontitude);
		}
	}
}
