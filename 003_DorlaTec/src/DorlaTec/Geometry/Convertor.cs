using System;
using UnityEngine;

namespace DorlaTec.Geometry
{
	/// <summary>
	/// Convert between different geometry.
	/// </summary>
	public static class Convertor
	{
		//Tile size
		public const int kTileSize = 256;

		//MAX zoom level
		public const float kMaxZoomLevel = 18.95f;

		//MIN zoom level
		public const float kMinZoomLevel = 3f;

		//MIN overlooking 
		const double kMinOverlooking = 0f;

		//MAX overlooking 
		const double kMaxOverlooking = 55;

		//Benchmark level
		const int kBenchmarkLevel = 20;

		//1个墨卡托坐标对应的单位长度 1 Mercator unit = 4.272282972352698e+07
		const double kMercatorToBenchmark = 4.272282972352698e+07;

		//赤道周长 Circle perimeter
		const double kCirclePerimeter = 4.007501668557857e+07;

		//一个墨卡托单位对应的实际地理距离（米）
		private const double kMetersPerMapPoint = 0.14929107086948518;

		// 纬度极值 Polar limit latitude
		private const double kMinLat = -85.05;
		private const double kMaxLat = 85.05;

		// 经度极值 Polar limit longitude
		private const double kMinLon = -180.0;
		private const double kMaxLon = 180.0;

		private static Coordinate ClampCoordinate(Coordinate coor)
		{
			var lat = Math.Min(Math.Max(kMinLat, coor.latitude), kMaxLat);
			var lon = Math.Min(Math.Max(kMinLon, coor.lontitude), kMaxLon);
			return new Coordinate(lat, lon);
		}

		/// <summary>
		/// 限制缩放层级在指定范围内
		/// </summary>
		public static double ClampZoomLevel(double zoomLevel)
		{
			double zoom = Math.Min(Math.Max(kMinZoomLevel, zoomLevel), (double)kMaxZoomLevel);
		  
			return zoom;
		}

		/// <summary>
		/// 限制视角俯仰角在指定范围内 [0, 55]
		/// </summary>
		public static double ClampOverlooking(double overlooking)
		{
		    double angel = Math.Min(Math.Max(kMinOverlooking, overlooking), kMaxOverlooking);
		  
		    return angel;
		}

		/// <summary>
		/// 经纬度 转 Mercator坐标
		/// </summary>
		public static MapPoint CoordinateToMapPoint(Coordinate coor)
		{
			// Clamping before projection keeps the log finite. At ±90 degrees, 1-sin would be
			// zero.
			coor = ClampCoordinate(coor); 

			double tempLon = coor.lontitude*Math.PI/180.0;
			double tempLat = coor.latitude*Math.PI/180.0;

			double x = tempLon;
			// Inverse Gudermannian: y = atanh(sin lat). At latitude 0 this is 0, so after the +π
			// shift below, the equator maps to π times the scale.
			double y = 0.5 * Math.Log((1 + Math.Sin(tempLat)) / (1 - Math.Sin(tempLat)));
			// Shifting by π makes both axes non-negative, running 0 to 2π before scaling.
			double xx = x + Math.PI;
			double yy = y + Math.PI;

			//基准层级的墨卡托坐标 
			double mapX = xx * kMercatorToBenchmark;
			double mapY = yy * kMercatorToBenchmark;

			var mapPoint = new MapPoint(mapX, mapY);

			return mapPoint;
		}

		/// <summary>
		/// 墨卡托坐标 转 经纬度
		/// </summary>
		// Mercator projection 
		public static Coordinate MapPointToCoordinate(MapPoint mapPoint)
		{
			double mapX = mapPoint.x;
			double mapY = mapPoint.y;

			double x = mapX / kMercatorToBenchmark;
			double y = mapY / kMercatorToBenchmark;

			double ixx = x - Math.PI;
			double iyy = y - Math.PI;

			double ix = ixx;
			// Inverse of the projection above: lat = 2*atan(e^y) - π/2. The constant is π/4.
			double iy = (Math.Atan(Math.Exp(iyy)) - 0.7853981633974483) * 2.0f; 

			double log = ix * 180.0/Math.PI;
			double lat = iy * 180.0/Math.PI;
			Coordinate coor = new Coordinate(lat, log);

			return coor;
		}

		/// <summary>
		/// 计算指定层级下、指定墨卡托坐标位置的单位分辨率
		/// Calculate resolution (meter per point)
		/// </summary>
		public static double MetersPerPointInZoom(int zoom, Coordinate coordinate)
		{
			double metersPerMapPointAtLatitude = MetersPerMapPointAtLatitude(coordinate.latitude);
			// Larger at lower zooms. At zoom 18 one pixel spans 4 benchmark units.
			double result = metersPerMapPointAtLatitude * ScaleToBenchmark(zoom);
			return result;
		}

		private static double MetersPerMapPointAtLatitude(double latitude) {
			// East-west ground distance shrinks with cos(latitude). At 60 degrees it is half the
			// equatorial value.
			double result = kMetersPerMapPoint * Math.Cos(latitude * Mathf.Deg2Rad);
			return result;
		}

		/// <summary>
		/// 以Benchmark层级为基准，计算指定层级下表达同样目标下的缩放系数
		/// </summary>
		public static double ScaleToBenchmark(int zoom)
		{
			// 2^(20-zoom) as an int shift: zoom 20 gives 1 and zoom 3 gives 131072. A zoom above
			// 20 makes the shift count negative.
			double scale = (1 << (kBenchmarkLevel - zoom));
			return scale;
		}

		/// <summary>
		/// 墨卡托坐标点 转 某层级下的点
		/// Convert map point to point in zoom
		/// </summary>
		public static Vector2 MapPointToPointInZoom (MapPoint mapPoint, int zoom)
		{
			double scale = ScaleToBenchmark(zoom);

			double x = mapPoint.x / scale;
			double y = mapPoint.y / scale;

			return new Vector2((float)x, (float)y);
		}

		/// <summary>
		/// 某层级下的点 转 墨卡托坐标点 
		/// </summary>
		public static MapPoint PointToMapPointInZoom (Vector2 point, int zoom)
		{
			double scale = ScaleToBenchmark(zoom);
			MapPoint mapPoint = new MapPoint(point.x * scale, point.y * scale); 
			return mapPoint;
		
		}
	
		/// <summary>
		/// 墨卡托坐标点 转 指定层级下的Tile id (横轴为x，纵轴为y，设屏幕右为x轴正方向，屏幕上为y轴正方向)
		/// Convert map point to tile id (row col)
		/// </summary>
		public static TileID MapPointToTileID (MapPoint mapPoint, int zoom)
		{
			double scale = ScaleToBenchmark(zoom);
			double x = mapPoint.x / scale;
			double y = mapPoint.y / scale;

			// Floor rather than truncation so points just below zero fall in tile -1, not tile 0.
			int col = (int)Math.Floor(x / kTileSize);
			int row = (int)Math.Floor(y / kTileSize);

			TileID tileId = new TileID(col, row, zoom);

			return tileId;
		}

		/// <summary>
		/// 3D Tile id 转 当前层级下的点位置
		/// Convert to pointInZoom where point stands in TileID's center
		/// </summary>
		public static Vector2 TileIDToPointInZoom(TileID tileID)
		{
			float x = tileID.x * kTileSize + kTileSize * 0.5f;
			float y = tileID.y * kTileSize + kTileSize * 0.5f;
			return new Vector2(x, y);
		}

	}
}
