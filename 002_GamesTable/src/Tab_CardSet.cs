/*
 * Holds one card-set record: an Id, a name and description, three member card Ids, seven attribute
 * Ids and a skill Id. The two Id lists live in fixed arrays read through count and index methods
 * that return -1 outside their range. LoadTable passes the table path, SerializableTable as parser
 * and the caller's dictionary to TableManager.ReaderPList and throws on failure. SerializableTable
 * requires a 15-column row.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardSet
	{
		private const string TAB_FILE_DATA = "Table/CardSet.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardSet.txt";
		}

        /// <summary>
        /// Length 7 must stay equal to getAttrIdCount, the bound in GetAttrIdbyIndex and the seven
        /// attribute columns parsed in SerializableTable.
        /// </summary>
        private int[] m_AttrId = new int[7];

        /// <summary>
        /// Length 3 is repeated in getCardIdCount, GetCardIdbyIndex and the three card columns
        /// parsed in SerializableTable.
        /// </summary>
        private int[] m_CardId = new int[3];

		private int m_Id;

		private string m_Name;

		private string m_SetDesc;

		private int m_SkillId;

		public int getAttrIdCount()
		{
			return 7;
		}

		public int GetAttrIdbyIndex(int idx)
		{
			bool flag = idx >= 0 && idx < 7;
			int result;
			if (flag)
			{
				result = this.m_AttrId[idx];
			}
			else
			{
				result = -1;
			}
			return result;
		}

		public int getCardIdCount()
		{
			return 3;
		}

		/// <summary>
		/// idx 0 to 2 returns a card Id; idx 3 or a negative idx returns -1.
		/// </summary>
		public int GetCardIdbyIndex(int idx)
		{
			bool flag = idx >= 0 && idx < 3;
			int result;
			if (flag)
			{
				result = this.m_CardId[idx];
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

		public string Name
		{
			get
			{
				return this.m_Name;
			}
		}

		public string SetDesc
		{
			get
			{
				return this.m_SetDesc;
			}
		}

		public int SkillId
		{
			get
			{
				return this.m_SkillId;
			}
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardSet>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardSet>(Tab_CardSet.GetInstanceFile(), new SerializableTable<Tab_CardSet>(Tab_CardSet.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardSet.GetInstanceFile()
				});
			}
			return true;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_NAME = 2,
			ID_SETDESC,
			ID_CARDID1,
			ID_CARDID2,
			ID_CARDID3,
			ID_ATTRID1,
			ID_ATTRID2,
			ID_ATTRID3,
			ID_ATTRID4,
			ID_ATTRID5,
			ID_ATTRID6,
			ID_ATTRID7,
			ID_SKILLID,
			MAX_RECORD
		}

		public static Tab_CardSet SerializableTable(string[] valuesList, int skey)
		{
			// Column layout: 0 Id, 2 name, 3 description, 4 to 6 card Ids, 7 to 13 attribute Ids,
			// 14 skill Id, for 15 columns in all.
			bool flag = valuesList.Length != 15;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardSet.GetInstanceFile(),
					Tab_CardSet._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_CardSet tab_CardSet = new Tab_CardSet();
			// Attribute slot i comes from column i + 7, so slot 6 reads column 13, the column just
			// before the skill Id.
			tab_CardSet.m_AttrId[0] = TableManager.ConvertToInt32(valuesList[7]);
			tab_CardSet.m_AttrId[1] = TableManager.ConvertToInt32(valuesList[8]);
			tab_CardSet.m_AttrId[2] = TableManager.ConvertToInt32(valuesList[9]);
			tab_CardSet.m_AttrId[3] = TableManager.ConvertToInt32(valuesList[10]);
			tab_CardSet.m_AttrId[4] = TableManager.ConvertToInt32(valuesList[11]);
			tab_CardSet.m_AttrId[5] = TableManager.ConvertToInt32(valuesList[12]);
			tab_CardSet.m_AttrId[6] = TableManager.ConvertToInt32(valuesList[13]);
			// Card slot i comes from column i + 4, so the three card Ids sit between the
			// description and the first attribute Id.
			tab_CardSet.m_CardId[0] = TableManager.ConvertToInt32(valuesList[4]);
			tab_CardSet.m_CardId[1] = TableManager.ConvertToInt32(valuesList[5]);
			tab_CardSet.m_CardId[2] = TableManager.ConvertToInt32(valuesList[6]);
			tab_CardSet.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_CardSet.m_Name = valuesList[2];
			tab_CardSet.m_SetDesc = valuesList[3];
			tab_CardSet.m_SkillId = TableManager.ConvertToInt32(valuesList[14]);
			return tab_CardSet;
		}
	}
}
