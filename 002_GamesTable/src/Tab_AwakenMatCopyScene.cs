/*
 * Holds one row of Table/AwakenMatCopyScene.txt: an Id, several string and int columns, and ten
 * copy-scene values kept in one array. LoadTable gives SerializableTable to
 * TableManager.ReaderPList as the row builder for the caller's dictionary. SerializableTable
 * checks the row width, then reads each column at a fixed index matching its _ID value. Callers
 * iterate the ten values with getCopySceneCount and GetCopyScenebyIndex.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AwakenMatCopyScene
	{
		/// <summary>
		/// ID_NAME is pinned to 2, so column 1 is skipped. The ten ID_COPYSCENE_n columns run from
		/// 9 to 18, so entry n comes from column 9 + n, and MAX_RECORD is 19.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// 编号
			ID_NAME = 2,								// 名称
			ID_DETAIL,								// 描述
			ID_BGTEXTURE,							// 背景图
			ID_MODELID,								// 模型ID
			ID_OPENTIPS,								// 开启提示
			ID_COPYSCENEOPENID,						// 觉醒材料副本开启ID
			ID_FUNCENTDROPPREVIEW,					// 功能掉落预览
			ID_COPYSCENE_0,							// 副本记录1
			ID_COPYSCENE_1,							// 副本记录2
			ID_COPYSCENE_2,							// 副本记录3
			ID_COPYSCENE_3,							// 副本记录4
			ID_COPYSCENE_4,							// 副本记录5
			ID_COPYSCENE_5,							// 副本记录6
			ID_COPYSCENE_6,							// 副本记录7
			ID_COPYSCENE_7,							// 副本记录8
			ID_COPYSCENE_8,							// 副本记录9
			ID_COPYSCENE_9,							// 副本记录10
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AwakenMatCopyScene.txt";
		private  string m_BGTexture;
		private  int m_CopySceneOpenId;
		private  string m_Detail;
		private  int m_FuncEntDropPreview;
		private  int m_Id;
		private  int m_ModelID;
		private  string m_Name;
		private  string m_OpenTips;
		/// <summary>
		/// Ten entries filled from columns 9–18 by SerializableTable. The length 10 is repeated in
		/// getCopySceneCount and in the bound of GetCopyScenebyIndex, so all three must change
		/// together. An instance from the public constructor keeps ten zeros.
		/// </summary>
		private  int[] m_CopyScene = new int[10];

		public Tab_AwakenMatCopyScene()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string BGTexture
		{
			get { return m_BGTexture; }
		}

		public int CopySceneOpenId
		{
			get { return m_CopySceneOpenId; }
		}

		public int getCopySceneCount()
		{
			return 10;
		}

		/// <summary>
		/// Index n in 0..9 returns the value from column 9 + n; for example, index 3 is column 12.
		/// Any other index returns -1, which looks the same as a stored -1.
		/// </summary>
		public int GetCopyScenebyIndex(int idx)
		{
			if (idx >= 0 && idx < 10) {
				return m_CopyScene[idx];
			}
			return -1;
		}

		public string Detail
		{
			get { return m_Detail; }
		}

		public int FuncEntDropPreview
		{
			get { return m_FuncEntDropPreview; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int ModelID
		{
			get { return m_ModelID; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public string OpenTips
		{
			get { return m_OpenTips; }
		}

		/// <summary>
		/// Returns true or throws; it never returns false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_AwakenMatCopyScene>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AwakenMatCopyScene>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AwakenMatCopyScene SerializableTable(string[] valuesList, int skey)
		{
			// A row with other than 19 fields throws before reading, which keeps the highest
			// index, 18, in range.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			return new Tab_AwakenMatCopyScene() {
				m_BGTexture = valuesList[4],
				m_CopySceneOpenId = TableManager.ConvertToInt32(valuesList[7]),
				m_CopyScene = new int[]{TableManager.ConvertToInt32(valuesList[9]), TableManager.ConvertToInt32(valuesList[10]), TableManager.ConvertToInt32(valuesList[11]), TableManager.ConvertToInt32(valuesList[12]), TableManager.ConvertToInt32(valuesList[13]), TableManager.ConvertToInt32(valuesList[14]), TableManager.ConvertToInt32(valuesList[15]), TableManager.ConvertToInt32(valuesList[16]), TableManager.ConvertToInt32(valuesList[17]), TableManager.ConvertToInt32(valuesList[18])},
				m_Detail = valuesList[3],
				m_FuncEntDropPreview = TableManager.ConvertToInt32(valuesList[8]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_ModelID = TableManager.ConvertToInt32(valuesList[5]),
				m_Name = valuesList[2],
				m_OpenTips = valuesList[6],
			};
		}

	}
}
