/*
 * Holds one row of Table/AugurShareLuck.txt: an Id, a content string and three integers. LoadTable
 * gives SerializableTable to TableManager.ReaderPList as the row builder for the caller's
 * dictionary. SerializableTable checks the row width first, then converts each column at a fixed
 * position.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AugurShareLuck
	{
		/// <summary>
		/// ID_CONTENT is pinned to 2, so column 1 is skipped and MAX_RECORD = 6. SerializableTable
		/// reads columns 0 and 2 to 5 with the same numbers.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// 编号
			ID_CONTENT = 2,								// 内容描述
			ID_LUCKTYPE,								// 吉凶描述
			ID_FUNCTIONID,							// 占卜类型
			ID_WEIGHT,								// 权重
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AugurShareLuck.txt";
		private  string m_Content;
		private  int m_FunctionId;
		private  int m_Id;
		private  int m_LuckType;
		private  int m_Weight;

		public Tab_AugurShareLuck()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string Content
		{
			get { return m_Content; }
		}

		public int FunctionId
		{
			get { return m_FunctionId; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int LuckType
		{
			get { return m_LuckType; }
		}

		public int Weight
		{
			get { return m_Weight; }
		}

		public static bool LoadTable(Dictionary<int, List<Tab_AugurShareLuck>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AugurShareLuck>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AugurShareLuck SerializableTable(string[] valuesList, int skey)
		{
			// Throws for any row that is not exactly 6 fields wide. The message names the file,
			// the expected count and the actual count.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			return new Tab_AugurShareLuck() {
				m_Content = valuesList[2],
				m_FunctionId = TableManager.ConvertToInt32(valuesList[4]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_LuckType = TableManager.ConvertToInt32(valuesList[3]),
				m_Weight = TableManager.ConvertToInt32(valuesList[5]),
			};
		}

	}
}
