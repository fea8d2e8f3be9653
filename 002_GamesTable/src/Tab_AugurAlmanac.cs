/*
 * Holds one row of Table/AugurAlmanac.txt: an integer Id from column 0 and two strings from
 * columns 2 and 3. LoadTable gives SerializableTable to TableManager.ReaderPList as the row
 * builder for the caller's dictionary.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_AugurAlmanac
	{
		/// <summary>
		/// ID_GOOD is pinned to 2, so column 1 is skipped. MAX_RECORD comes to 4, the exact field
		/// count a row needs.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// 编号
			ID_GOOD = 2,								// 宜
			ID_BAD,									// 忌
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/AugurAlmanac.txt";
		private  string m_Bad;
		private  string m_Good;
		private  int m_Id;

		public Tab_AugurAlmanac()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public string Bad
		{
			get { return m_Bad; }
		}

		public string Good
		{
			get { return m_Good; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public static bool LoadTable(Dictionary<int, List<Tab_AugurAlmanac>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_AugurAlmanac>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_AugurAlmanac SerializableTable(string[] valuesList, int skey)
		{
			// Any other field count throws before indices 0, 2 and 3 are read.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			return new Tab_AugurAlmanac() {
				m_Bad = valuesList[3],
				m_Good = valuesList[2],
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
			};
		}

	}
}
