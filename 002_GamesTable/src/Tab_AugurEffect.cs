/*
 * Holds one row of Table/AugurEffect.txt: an Id, a name, some string and int columns, and three
 * texture indices kept in one array. LoadTable gives SerializableTable to TableManager.ReaderPList
 * as the row builder for the caller's dictionary. SerializableTable checks the row width, then
 * reads each column at the literal index matching its _ID value. Callers read the three indices
 * through getTexIndexCount and GetTexIndexbyIndex.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AugurEffect
	{
		/// <summary>
		/// ID_NAME is pinned to 2, so column 1 is skipped. Counting on gives MAX_RECORD = 13 and
		/// puts the three TexIndex columns at 4, 5 and 6.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// 编号
			ID_NAME = 2,								// 名称
			ID_TYPE,									// 分类
			ID_TEXINDEX1,							// 显示图（下标1）
			ID_TEXINDEX2,							// 显示图（下标2）
			ID_TEXINDEX3,							// 显示图（下标3）
			ID_STARTEXINDEX,							// 排布图
			ID_STARICON,								// 星图片
			ID_SHARECONTENT,							// 通占
			ID_SHAREGOOD,							// 宜
			ID_SHAREBAD,								// 忌
			ID_ISVALID,								// 有效标记
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AugurEffect.txt";
		private  int m_Id;
		private  int m_IsValid;
		private  string m_Name;
		private  string m_ShareBad;
		private  string m_ShareContent;
		private  string m_ShareGood;
		private  string m_StarIcon;
		private  int m_StarTexIndex;
		private  int m_Type;
		/// <summary>
		/// Three-slot array filled from columns 4–6 by SerializableTable. Its length must stay in
		/// step with getTexIndexCount and with the bound in GetTexIndexbyIndex.
		/// </summary>
		private  int[] m_TexIndex = new int[3];

		public Tab_AugurEffect()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int IsValid
		{
			get { return m_IsValid; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public string ShareBad
		{
			get { return m_ShareBad; }
		}

		public string ShareContent
		{
			get { return m_ShareContent; }
		}

		public string ShareGood
		{
			get { return m_ShareGood; }
		}

		public string StarIcon
		{
			get { return m_StarIcon; }
		}

		public int StarTexIndex
		{
			get { return m_StarTexIndex; }
		}

		public int getTexIndexCount()
		{
			return 3;
		}

		/// <summary>
		/// Index 0..2 maps to columns 4..6. Any other index, for example 3 or -1, returns -1, which
		/// looks the same as a stored -1.
		/// </summary>
		public int GetTexIndexbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3) {
				return m_TexIndex[idx];
			}
			return -1;
		}

		public int Type
		{
			get { return m_Type; }
		}

		/// <summary>
		/// Returns true or throws; a failed read by TableManager.ReaderPList never comes back as
		/// false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_AugurEffect>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AugurEffect>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AugurEffect SerializableTable(string[] valuesList, int skey)
		{
			// A row of any length other than 13 throws here, before the indices up to 12 below are
			// touched.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			return new Tab_AugurEffect() {
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_IsValid = TableManager.ConvertToInt32(valuesList[12]),
				m_Name = valuesList[2],
				m_ShareBad = valuesList[11],
				m_ShareContent = valuesList[9],
				m_ShareGood = valuesList[10],
				m_StarIcon = valuesList[8],
				m_StarTexIndex = TableManager.ConvertToInt32(valuesList[7]),
				m_TexIndex = new int[]{TableManager.ConvertToInt32(valuesList[4]), TableManager.ConvertToInt32(valuesList[5]), TableManager.ConvertToInt32(valuesList[6])},
				m_Type = TableManager.ConvertToInt32(valuesList[3]),
			};
		}

	}
}
