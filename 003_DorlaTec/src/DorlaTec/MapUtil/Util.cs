using System;
using System.Collections.Generic;
using UnityEngine;

using DorlaTec.Geometry;
using DorlaTec.MapLogic;

namespace DorlaTec.MapUtil
{
	public static class Util
	{
		// Earth radius in meters, the one Convertor's equator perimeter is built on.
		private const double kEarthRadius = 6378137.0;

		// Height of the camera over the ground plane, as MapImpl places it.
		private const double kCameraHeight = 1080;

		/// <summary>
		/// Great-circle distance in meters (haversine).
		/// </summary>
		public static double CalDistanceByLatLng(Coordinate fromCor, Coordinate toCor)
		{
			double lat1 = fromCor.latitude * Math.PI / 180.0;
			double lat2 = toCor.latitude * Math.PI / 180.0;
			double dLat = lat2 - lat1;
			double dLon = (toCor.lontitude - fromCor.lontitude) * Math.PI / 180.0;
			double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
			return 2 * kEarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(a)));
		}

		/// <summary>
		/// Tiles of the current integer zoom under the camera's view of the ground, row by row. The view
		/// is the rectangle that the camera's field of view spans at its height, turned by the map's
		/// rotation. Null when there is no camera.
		/// </summary>
		public static List<TileID> SurroundingTileIDs(Camera camera, MapStatus mapStatus)
		{
			if (camera == null)
				return null;

			int zoom = mapStatus.currentNode.GetZoomLevelInteger();
			Vector2 center = mapStatus.currentNode.PointInCurrentZoom();

			double halfHeight = Math.Tan(camera.fieldOfView / 2 * Math.PI / 180.0) * kCameraHeight;
			double halfWidth = halfHeight * Screen.width / Screen.height;
			double rad = mapStatus.currentNode.rotation * Math.PI / 180.0;
			double cos = Math.Abs(Math.Cos(rad));
			double sin = Math.Abs(Math.Sin(rad));
			double extentX = halfWidth * cos + halfHeight * sin;
			double extentY = halfWidth * sin + halfHeight * cos;

			int maxIndex = (1 << zoom) - 1;
			int minX = Math.Max(0, (int)Math.Floor((center.x - extentX) / Convertor.kTileSize));
			int maxX = Math.Min(maxIndex, (int)Math.Floor((center.x + extentX) / Convertor.kTileSize));
			int minY = Math.Max(0, (int)Math.Floor((center.y - extentY) / Convertor.kTileSize));
			int maxY = Math.Min(maxIndex, (int)Math.Floor((center.y + extentY) / Convertor.kTileSize));

			List<TileID> tileIDs = new List<TileID>();
			for (int y = minY; y <= maxY; y++)
			{
				for (int x = minX; x <= maxX; x++)
				{
					tileIDs.Add(new TileID(x, y, zoom));
				}
			}
			return tileIDs;
		}
	}
}
