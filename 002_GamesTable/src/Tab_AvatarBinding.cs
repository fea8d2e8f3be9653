/*
 * Holds one row of Table/AvatarBinding.txt: an Id, a MainId and two slots of eight columns each.
 * Each slot has a bind point string, a parts id and six floats. SerializableTable packs slot 1
 * (columns 3–10) into element 0 and slot 2 (columns 11–18) into element 1 of eight parallel
 * arrays. So every Get…byIndex call with the same index refers to the same slot. LoadTable
 * supplies SerializableTable to TableManager.ReaderPList for the caller's dictionary.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AvatarBinding
	{
		/// <summary>
		/// ID_MAINID is pinned to 2, so column 1 is skipped. Each slot then spans eight consecutive
		/// columns, so a slot-2 field sits 8 past its slot-1 partner: for example PARTSID_1 = 4 and
		/// PARTSID_2 = 12. The columns end at MAX_RECORD = 19.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// ID
			ID_MAINID = 2,								// 主控Model
			ID_BINDPOINT_1,							// 挂接点1
			ID_PARTSID_1,							// 部件1
			ID_POSX_1,								// 偏移X
			ID_POSY_1,								// 偏移Y
			ID_POSZ_1,								// 偏移Z
			ID_ROTX_1,								// RotX
			ID_ROTY_1,								// RotY
			ID_ROTZ_1,								// RotZ
			ID_BINDPOINT_2,							// 挂接点2
			ID_PARTSID_2,							// 部件2
			ID_POSX_2,								// 偏移X
			ID_POSY_2,								// 偏移Y
			ID_POSZ_2,								// 偏移Z
			ID_ROTX_2,								// RotX
			ID_ROTY_2,								// RotY
			ID_ROTZ_2,								// RotZ
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AvatarBinding.txt";
		private  int m_Id;
		private  int m_MainId;
		/// <summary>
		/// Parallel arrays indexed by slot: element 0 comes from the _1 columns and element 1 from
		/// the _2 columns. Their length 2 must match every count method and every bound check.
		/// </summary>
		private  string[] m_BindPoint = new string[2];
		private  int[] m_PartsId = new int[2];
		private  float[] m_PosX = new float[2];
		private  float[] m_PosY = new float[2];
		private  float[] m_PosZ = new float[2];
		private  float[] m_RotX = new float[2];
		private  float[] m_RotY = new float[2];
		private  float[] m_RotZ = new float[2];

		public Tab_AvatarBinding()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int getBindPointCount()
		{
			return 2;
		}

		/// <summary>
		/// An index outside 0..1 gives string.Empty, not null or an exception.
		/// </summary>
		public string GetBindPointbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_BindPoint[idx];
			}
			return string.Empty;
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int MainId
		{
			get { return m_MainId; }
		}

		public int getPartsIdCount()
		{
			return 2;
		}

		/// <summary>
		/// An index outside 0..1 returns -1. Index 0 or 1 returns that slot's value from column 4
		/// or 12.
		/// </summary>
		public int GetPartsIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_PartsId[idx];
			}
			return -1;
		}

		public int getPosXCount()
		{
			return 2;
		}

		/// <summary>
		/// The six float getters all follow this pattern: index 0 or 1 reads that slot, and
		/// anything else returns 0f. For example, GetPosXbyIndex(1) yields column 13.
		/// </summary>
		public float GetPosXbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_PosX[idx];
			}
			return 0f;
		}

		public int getPosYCount()
		{
			return 2;
		}

		public float GetPosYbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_PosY[idx];
			}
			return 0f;
		}

		public int getPosZCount()
		{
			return 2;
		}

		public float GetPosZbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_PosZ[idx];
			}
			return 0f;
		}

		public int getRotXCount()
		{
			return 2;
		}

		public float GetRotXbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_RotX[idx];
			}
			return 0f;
		}

		public int getRotYCount()
		{
			return 2;
		}

		public float GetRotYbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_RotY[idx];
			}
			return 0f;
		}

		public int getRotZCount()
		{
			return 2;
		}

		public float GetRotZbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_RotZ[idx];
			}
			return 0f;
		}

		/// <summary>
		/// Returns true or throws; it never returns false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_AvatarBinding>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AvatarBinding>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AvatarBinding SerializableTable(string[] valuesList, int skey)
		{
			// A row must have exactly 19 fields, or this throws before anything is read. That
			// keeps the highest index used, 18, in range.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			return new Tab_AvatarBinding() {
				m_BindPoint = new string[]{valuesList[3], valuesList[11]},
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_MainId = TableManager.ConvertToInt32(valuesList[2]),
				m_PartsId = new int[]{TableManager.ConvertToInt32(valuesList[4]), TableManager.ConvertToInt32(valuesList[12])},
				m_PosX = new float[]{(TableManager.ConvertToSingle(valuesList[5])), (TableManager.ConvertToSingle(valuesList[13]))},
				m_PosY = new float[]{(TableManager.ConvertToSingle(valuesList[6])), (TableManager.ConvertToSingle(valuesList[14]))},
				m_PosZ = new float[]{(TableManager.ConvertToSingle(valuesList[7])), (TableManager.ConvertToSingle(valuesList[15]))},
				m_RotX = new float[]{(TableManager.ConvertToSingle(valuesList[8])), (TableManager.ConvertToSingle(valuesList[16]))},
				m_RotY = new float[]{(TableManager.ConvertToSingle(valuesList[9])), (TableManager.ConvertToSingle(valuesList[17]))},
				m_RotZ = new float[]{(TableManager.ConvertToSingle(valuesList[10])), (TableManager.ConvertToSingle(valuesList[18]))},
			};
		}

	}
}
