/*
 * Holds one card-set recommendation: an Id, a reason text and three recommended set Ids in a fixed
 * array. LoadTable passes the table path, SerializableTable as parser and the caller's dictionary
 * to TableManager.ReaderPList and throws on failure. SerializableTable builds one instance from a
 * six-column row.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardSetRecommend
	{
		private const string TAB_FILE_DATA = "Table/CardSetRecommend.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardSetRecommend.txt";
		}

		private int m_Id;

		private string m_REASON;

        private int[] m_RecommendSet = new int[3];

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public string REASON
		{
			get
			{
				return this.m_REASON;
			}
		}

		public int getRecommendSetCount()
		{
			return 3;
		}

		/// <summary>
		/// idx 0 to 2 returns a set Id; idx 3 or any negative idx returns -1 rather than throwing.
		/// </summary>
		public int GetRecommendSetbyIndex(int idx)
		{
			bool flag = idx >= 0 && idx < 3;
			int result;
			if (flag)
			{
				result = this.m_RecommendSet[idx];
			}
			else
			{
				result = -1;
			}
			return result;
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardSetRecommend>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardSetRecommend>(Tab_CardSetRecommend.GetInstanceFile(), new SerializableTable<Tab_CardSetRecommend>(Tab_CardSetRecommend.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardSetRecommend.GetInstanceFile()
				});
			}
			return true;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_REASON = 2,
			ID_RECOMMENDSET1,
			ID_RECOMMENDSET2,
			ID_RECOMMENDSET3,
			MAX_RECORD
		}

		public static Tab_CardSetRecommend SerializableTable(string[] valuesList, int skey)
		{
			// Six columns are needed: Id in 0, reason in 2 and the three set Ids in 3 to 5.
			bool flag = valuesList.Length != 6;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardSetRecommend.GetInstanceFile(),
					Tab_CardSetRecommend._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_CardSetRecommend tab_CardSetRecommend = new Tab_CardSetRecommend();
			tab_CardSetRecommend.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			// The reason text is stored exactly as the column string, with no conversion.
			tab_CardSetRecommend.m_REASON = valuesList[2];
			// Slot i comes from column i + 3, so slot 2 reads the last column, 5.
			tab_CardSetRecommend.m_RecommendSet[0] = TableManager.ConvertToInt32(valuesList[3]);
			tab_CardSetRecommend.m_RecommendSet[1] = TableManager.ConvertToInt32(valuesList[4]);
			tab_CardSetRecommend.m_RecommendSet[2] = TableManager.ConvertToInt32(valuesList[5]);
			return tab_CardSetRecommend;
		}
	}
}
