/*
 * Unity component that is the public entry point of the map. Awake does its setup in a fixed
 * order. It writes the prefab and data directory paths to PlayerPrefs, each with a trailing '/'.
 * It then preloads font glyphs from a text asset found under the data path, creates the MapImpl,
 * applies the initial zoom and coordinate, and reports the API key to the statistics manager.
 * After setup, nearly every public call forwards to MapImpl or its map status. Coordinates are
 * turned into Mercator map points on set and turned back on get.
 */
using UnityEngine;
using System;

using DorlaTec.Geometry;
using DorlaTec.MapLogic;

namespace DorlaTec.API
{
	public class MapController : MonoBehaviour
	{
		//API version: 3.0.1

		//地图状态属性
		[Header("Map Status (v3.0.1)")]
		[SerializeField]
		private double m_initZoomLevel;
		[SerializeField]
		private Coordinate m_initCoordinate;
		[SerializeField]
		private Transform m_cameraPivot;
		[SerializeField]
		private string m_prefabDirectoryPath;
		[SerializeField]
		private string m_datDirectoryPath;
		[Header("如果有自定义字体库，则传入，同时在map_text_prefab中也需传入")]
		[SerializeField]
		private Font m_customFont;

		[Header("API key")]
		[SerializeField]
		private string m_APIKey;

		/// <summary>
		/// Created in Awake; the members that use it without a null check must not be called before
		/// Awake runs.
		/// </summary>
		MapImpl m_Impl;

		//返回一个缩放级
		public double GetZoomLevel ()
		{
			return m_Impl.m_mapStatus.GetZoomLevel();
		}

		//设置缩放级
		public void SetZoomLevel(double zoomLevel)
		{
			m_Impl.m_mapStatus.SetZoomLevel(zoomLevel);
		}

		//返回一个所处的经纬度姚位置
		public Coordinate GetCoordinate ()
		{
			// The status stores a Mercator map point, so this runs the inverse projection to get
			// back latitude and longitude.
			MapPoint point = m_Impl.m_mapStatus.GetMapPoint();
			Coordinate coor = point.ToCoordinate();
			return coor;
		}

		//设置当前的经纬度姚位置
		public void SetCoordinate (Coordinate coordinate)
		{
			// ToMapPoint clamps latitude to ±85.05 and longitude to ±180 before projecting, so a
			// later GetCoordinate returns the clamped value.
			m_Impl.m_mapStatus.SetMapPoint(coordinate.ToMapPoint());
		}

		//x y 是地图偏移量
		public void MoveOffset (double x, double y)
		{
			if(m_Impl != null)
				m_Impl.MoveOffset (x, y);
		}

		//移动至指定的3D世界的坐标点
		public void MoveToWorldPositon(Vector3 worldPosition)
		{
			m_Impl.MoveToWorldPositon (worldPosition);
		}

		//旋转增量
		public void RotateDelta (double rotationDelta)
		{
			m_Impl.m_mapStatus.RotateDelta (rotationDelta);
		}

		//俯仰角增量
		public void OverlookDelta (double overlookDelta)
		{
			if(m_Impl != null)
		                m_Impl.m_mapStatus.OverlookDelta (overlookDelta);
		}

		//计算2个坐标点的距莉
		public double CalDistanceByCoordinate (Coordinate fromCor, Coordinate toCor)
		{
			double distance = MapUtil.Util.CalDistanceByLatLng (fromCor, toCor);
			return distance;
		}

		public void DidRender ()
		{
		        if(m_Impl != null)
				m_Impl.DidRender ();
		}

		//把经纬度坐标转换为屏幕坐标（像素坐标）
		public Vector2 ConvertCoordinateToScreen(Coordinate coordinate)
		{
			return m_Impl.ConvertCoordinateToScreen (coordinate);
		}

		//屏幕坐标（像素坐标）转换为经纬度坐标
		public Coordinate ConvertScreenToCoordinate(Vector2 screenPosition)
		{
			return m_Impl.ConvertScreenToCoordinate (screenPosition);
		}

		//每像素对应的米数
		public double MetersPerPixel ()
		{
			return m_Impl.MetersPerPixel ();
		}

		void ParseDirectoryPath ()
		{
			SetPlayerPrefs(PlayerPrefsUtil.PREFAB_KEY, m_prefabDirectoryPath);
			SetPlayerPrefs(PlayerPrefsUtil.DAT_KEY, m_datDirectoryPath);
		}

		void SetPlayerPrefs(string key, string value)
		{
			// Null or empty becomes an empty string; otherwise a '/' is appended only when
			// missing, so "Data/tiles" and "Data/tiles/" both store "Data/tiles/", ready for file
			// names to be joined on.
			if(value == null || value.Length == 0)
			{
				PlayerPrefs.SetString(key, "");
			}
			//路径已以'/'结尾
			else if(value[value.Length - 1].Equals('/'))
			{
				PlayerPrefs.SetString(key, value);
			}
			//补全结尾的'/'
			else
			{
				PlayerPrefs.SetString(key, value + "/");
			}
		}

		void PrecacheTextInDynamicFontTexture ()
		{
			//如果字体文件丟失的话就使用默认的字体～
			if(m_customFont == null)
			{
				m_customFont = Resources.GetBuiltinResource<Font>("Arial.ttf");
			}
			// Reads back the value ParseDirectoryPath just stored, which is why ParseDirectoryPath
			// must run first.
			string datPath = PlayerPrefsUtil.GetPlayerPrefsValue(PlayerPrefsUtil.DAT_KEY);
			// With a stored path of "Data/" this loads the Resources asset "Data/font".
			TextAsset textAsset = (TextAsset)Resources.Load(datPath + "font");
			// Adds every character of that text to the dynamic font texture at size 20, so the
			// glyphs exist before map labels are drawn.
			m_customFont.RequestCharactersInTexture(textAsset.text, 20);
		}

		void Awake ()
		{
			ParseDirectoryPath ();
			PrecacheTextInDynamicFontTexture ();
			m_Impl = new MapImpl(this, m_cameraPivot);
			// The zoom is applied before the coordinate, and both need m_Impl from the line above.
			SetZoomLevel (m_initZoomLevel);
			SetCoordinate (m_initCoordinate);
			DorlaTec.Stat.StatisticsManager.sharedManager.SendStatistics (m_APIKey);
		}
		
		void Update ()
		{
			if (m_Impl != null)
				m_Impl.Update ();
		}
		
		void OnDestroy ()
		{
		        if(m_Impl != null)
				m_Impl.Destroy ();
		}
	}

}
