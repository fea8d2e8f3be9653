/*
 * Holds one card-level record: an Id and seven experience-requirement values kept in a fixed array
 * of length 7. LoadTable hands the table path, SerializableTable as parser and the caller's
 * dictionary to TableManager.ReaderPList, and throws if that returns false. SerializableTable
 * fills the array from columns 2 to 8, and callers read it through the count and index methods.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardLevel
	{
		private const string TAB_FILE_DATA = "Table/CardLevel.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardLevel.txt";
		}

		private int m_Id;

        private int[] m_ExpNeed = new int[7];

		/// <summary>
		/// Matches the array length of 7; use it as the loop bound for GetExpNeedbyIndex.
		/// </summary>
		public int getExpNeedCount()
		{
			return 7;
		}

		/// <summary>
		/// Bounds-checks instead of throwing: idx 0 to 6 returns the stored value, while idx -1 or
		/// 7 returns -1.
		/// </summary>
		public int GetExpNeedbyIndex(int idx)
		{
			bool flag = idx >= 0 && idx < 7;
			int result;
			if (flag)
			{
				result = this.m_ExpNeed[idx];
			}
			else
			{
				result = -1;
			}
			return result;
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardLevel>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardLevel>(Tab_CardLevel.GetInstanceFile(), new SerializableTable<Tab_CardLevel>(Tab_CardLevel.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardLevel.GetInstanceFile()
				});
			}
			return true;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_EXPNEED1 = 2,
			ID_EXPNEED2,
			ID_EXPNEED3,
			ID_EXPNEED4,
			ID_EXPNEED5,
			ID_EXPNEED6,
			ID_EXPNEED7,
			MAX_RECORD
		}

		public static Tab_CardLevel SerializableTable(string[] valuesList, int skey)
		{
			// The width must be 9, the Id column plus an unread column 1 plus seven requirement
			// columns.
			bool flag = valuesList.Length != 9;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardLevel.GetInstanceFile(),
					Tab_CardLevel._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_CardLevel tab_CardLevel = new Tab_CardLevel();
			// Array slot i comes from column i + 2, so slot 0 is column 2 and slot 6 is column 8.
			// The length check above guarantees column 8 exists.
			tab_CardLevel.m_ExpNeed[0] = TableManager.ConvertToInt32(valuesList[2]);
			tab_CardLevel.m_ExpNeed[1] = TableManager.ConvertToInt32(valuesList[3]);
			tab_CardLevel.m_ExpNeed[2] = TableManager.ConvertToInt32(valuesList[4]);
			tab_CardLevel.m_ExpNeed[3] = TableManager.ConvertToInt32(valuesList[5]);
			tab_CardLevel.m_ExpNeed[4] = TableManager.ConvertToInt32(valuesList[6]);
			tab_CardLevel.m_ExpNeed[5] = TableManager.ConvertToInt32(valuesList[7]);
			tab_CardLevel.m_ExpNeed[6] = TableManager.ConvertToInt32(valuesList[8]);
			tab_CardLevel.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			return tab_CardLevel;
		}
	}
}
