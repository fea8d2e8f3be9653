/*
 * Plain holder for one camera state: center point, zoom level, rotation and tilt. Property setters
 * are private, so changes go through the Set methods, which store values with no clamping; range
 * limits are applied by MapStatus. The copy constructor and SetMapStatusNode both copy all four
 * fields but take the point differently.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using DorlaTec.Geometry;

namespace DorlaTec.MapLogic
{
	public class MapStatusNode
	{
		public MapStatusNode ()
		{
			// A new node starts with everything zero, including a zoom of 0.
			zoomLevel = 0;
			mapPoint = new MapPoint (0, 0);
			rotation = 0;
			overlooking = 0;
		}

		public MapStatusNode (MapStatusNode node)
		{
			zoomLevel = node.zoomLevel;
			// A new MapPoint is created so the copy does not share its point with the source;
			// rotation and tilt are copied from the source.
			mapPoint = MapPoint.CreateMapPoint (node.mapPoint);
			rotation = node.rotation;
			overlooking = node.overlooking;
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private double m_zoomLevel;
		public double zoomLevel {
			get {
				return m_zoomLevel;
			}
			private set {
				m_zoomLevel = value;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private MapPoint m_mapPoint;
		public MapPoint mapPoint {
			get {
				return m_mapPoint;
			}
			private set {
				m_mapPoint = value;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private double m_rotation;
		public double rotation {
			get {
				return m_rotation;
			}
			private set {
				m_rotation = value;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private double m_overlooking;
		public double overlooking {
			get {
				return m_overlooking;
			}
			private set {
				m_overlooking = value;
			}
		}

		#region BUILD IN PARAMETERS
		public void SetMapStatusNode (MapStatusNode node)
		{            
			// Keeps the source node's point object itself, whereas the copy constructor builds a
			// new one through CreateMapPoint.
			SetMapPoint (node.mapPoint);
			SetZoomLevel (node.zoomLevel);
			SetRotation (node.rotation);
			SetOverlooking (node.overlooking);
		}
				
		public void SetMapPoint (MapPoint mapPoint)
		{
			this.mapPoint = mapPoint;
		}

		public Vector2 PointInCurrentZoom ()
		{
			MapPoint mpoint = mapPoint;
			// Projects at the floored zoom, so the fractional part of zoomLevel does not change
			// the result.
			Vector2 pointInCurrentZoom = mpoint.ToPointInZoom (GetZoomLevelInteger ());

			return pointInCurrentZoom;
		}

		public void SetZoomLevel (double zoomLevel)
		{
			this.zoomLevel = zoomLevel;
		}

		public int GetZoomLevelInteger ()
		{
			// Floors rather than truncates: 18.7 gives 18 and -0.3 gives -1.
			int m_zoomLevelInteger = (int)Math.Floor (zoomLevel);
			return m_zoomLevelInteger;
		}

		public double GetZoomLevelFraction ()
		{
			// Always in [0, 1) because the integer part is floored: 18.7 gives about 0.7, and -0.3
			// gives about 0.7.
			double m_zoomLevelFraction = zoomLevel - GetZoomLevelInteger ();
			return m_zoomLevelFraction;
		}

		/// <summary>
		/// 设置旋转角度
		/// </summary>
		/// <param name="rotation">Rotation.</param>
		public void SetRotation (double rotation)
		{
			this.rotation = rotation;
		}

		public void SetOverlooking (double overlooking)
		{
			this.overlooking = overlooking;
		}
		#endregion
    }
}
