/*
 * Holds one row of the camera configuration table as a read-only object: an int Id plus sixteen
 * float settings for 3D offsets, field of view, rotation, pinch, scale and look-at limits.
 * LoadTable hands the table path and SerializableTable to TableManager.ReaderPList, with
 * SerializableTable as the callback that turns one row's string cells into an object.
 * SerializableTable checks the cell count, converts each cell by its enum position and fills a
 * fresh instance, which callers then read only through properties.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraNLog;

namespace Games.Table
{
	[global::System.Serializable]
	public class Tab_CameraCfg
	{
		/// <summary>
		/// Maps each column to its zero-based cell index in a row. Index 1 has no member, so that
		/// cell is never read, and MAX_RECORD is the total number of cells a row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, // Id
			ID_CAMERAXOFFSET3D = 2, // CameraXOffset3D
			ID_CAMERAYOFFSET3D = 3, // CameraYOffset3D
			ID_CAMERAZOFFSET3D = 4, // CameraZOffset3D
			ID_CENTEROFFEST = 5, // CenterOffest
			ID_FOV = 6, // Fov
			ID_HORIZENROTMIN = 7, // HorizenRotMin
			ID_HORIZENROTMAX = 8, // HorizenRotMax
			ID_VERTICALROTMIN = 9, // VerticalRotMin
			ID_VERTICALROTMAX = 10, // VerticalRotMax
			ID_PINCHMIN = 11, // PinchMin
			ID_PINCHMAX = 12, // PinchMax
			ID_SCALEMIN = 13, // ScaleMin
			ID_SCALEMAX = 14, // ScaleMax
			ID_DEFAULTSCALE = 15, // DefaultScale
			ID_LOOKATOFFSETMIN = 16, // LookAtOffsetMin
			ID_LOOKATOFFSETMAX = 17, // LookAtOffsetMax
			MAX_RECORD = 18, // 继续后面追加
		}
		/// <summary>
		/// Relative path of the data file, used by LoadTable and quoted in both load error
		/// messages.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/CameraCfg.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
	

		/// <summary>
		/// Within this class each field is written only in SerializableTable, on a freshly created
		/// object, so a loaded row keeps its values afterwards.
		/// </summary>
		private float m_CameraXOffset3D;
		private float m_CameraYOffset3D;
		private float m_CameraZOffset3D;
		private float m_CenterOffest;
		private float m_DefaultScale;
		private float m_Fov;
		private float m_HorizenRotMax;
		private float m_HorizenRotMin;
		private int m_Id;
		private float m_LookAtOffsetMax;
		private float m_LookAtOffsetMin;
		private float m_PinchMax;
		private float m_PinchMin;
		private float m_ScaleMax;
		private float m_ScaleMin;
		private float m_VerticalRotMax;
		private float m_VerticalRotMin;

		public float CameraXOffset3D
		{
			get { return m_CameraXOffset3D; }
		}
		public float CameraYOffset3D
		{
			get { return m_CameraYOffset3D; }
		}
		public float CameraZOffset3D
		{
			get { return m_CameraZOffset3D; }
		}
		public float CenterOffest
		{
			get { return m_CenterOffest; }
		}
		public float DefaultScale
		{
			get { return m_DefaultScale; }
		}
		public float Fov
		{
			get { return m_Fov; }
		}
		public float HorizenRotMax
		{
			get { return m_HorizenRotMax; }
		}
		public float HorizenRotMin
		{
			get { return m_HorizenRotMin; }
		}
		public int Id
		{
			get { return m_Id; }
		}
		public float LookAtOffsetMax
		{
			get { return m_LookAtOffsetMax; }
		}
		public float LookAtOffsetMin
		{
			get { return m_LookAtOffsetMin; }
		}
		public float PinchMax
		{
			get { return m_PinchMax; }
		}
		public float PinchMin
		{
			get { return m_PinchMin; }
		}
		public float ScaleMax
		{
			get { return m_ScaleMax; }
		}
		public float ScaleMin
		{
			get { return m_ScaleMin; }
		}
		public float VerticalRotMax
		{
			get { return m_VerticalRotMax; }
		}
		public float VerticalRotMin
		{
			get { return m_VerticalRotMin; }
		}
		/// <summary>
		/// Never returns false, because a failed read is turned into a TableException instead. The
		/// caller's dictionary is passed straight through to ReaderPList, and LoadTable creates no
		/// storage of its own.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CameraCfg>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CameraCfg>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		public static Tab_CameraCfg SerializableTable(string[] valuesList, int skey)
		{
			// A row must have exactly 18 cells; one short or one extra both throw before any
			// conversion. Adding a column therefore means adding an enum member and raising
			// MAX_RECORD together.
			if (valuesList.Length != (int)_ID.MAX_RECORD) 
			{ 
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (Games.Table.Tab_CameraCfg._ID.MAX_RECORD), valuesList.Length); 
			}
			Tab_CameraCfg obj = new Tab_CameraCfg();

			// Assignments follow field name order, not column order. Each one reads its cell by
			// enum index, so reordering these lines changes nothing. Every value except Id goes
			// through ConvertToSingle.
			obj.m_CameraXOffset3D = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CAMERAXOFFSET3D]);
			obj.m_CameraYOffset3D = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CAMERAYOFFSET3D]);
			obj.m_CameraZOffset3D = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CAMERAZOFFSET3D]);
			obj.m_CenterOffest = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_CENTEROFFEST]);
			obj.m_DefaultScale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DEFAULTSCALE]);
			obj.m_Fov = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_FOV]);
			obj.m_HorizenRotMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HORIZENROTMAX]);
			obj.m_HorizenRotMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HORIZENROTMIN]);
			obj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			obj.m_LookAtOffsetMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_LOOKATOFFSETMAX]);
			obj.m_LookAtOffsetMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_LOOKATOFFSETMIN]);
			obj.m_PinchMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PINCHMAX]);
			obj.m_PinchMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PINCHMIN]);
			obj.m_ScaleMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEMAX]);
			obj.m_ScaleMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALEMIN]);
			obj.m_VerticalRotMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_VERTICALROTMAX]);
			obj.m_VerticalRotMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_VERTICALROTMIN]);

			return obj;
		}
	}
}
