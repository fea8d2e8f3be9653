/*
 * Holds one row of Table/CopySceneRule.txt: a team name and type, a level range, player counts,
 * and stamina, gold and item values. LoadTable gives the caller's dictionary and SerializableTable
 * to TableManager.ReaderPList, which uses SerializableTable as its per-row parser.
 * SerializableTable checks the column count and converts each column into a private field. Fields
 * are set only there and are exposed through get-only properties, so a row does not change once it
 * is built.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CopySceneRule
	{
		private int m_Gold;
		private int m_Id;
		private int m_Item;
		private int m_ItemCount;
		private int m_MaxLevel;
		private int m_MinLevel;
		private int m_PlayerNum;
		private int m_PlayerNumMax;
		private int m_Stamina;
		private string m_TeamName;
		private int m_TeamType;
		/// <summary>
		/// Relative path returned by GetInstanceFile. It is the source handed to the reader and
		/// also the name shown in every load error message.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/CopySceneRule.txt";
		
		public int Gold
		{
			get
			{
				return m_Gold;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		public int Item
		{
			get
			{
				return m_Item;
			}
		}
		
		public int ItemCount
		{
			get
			{
				return m_ItemCount;
			}
		}
		
		public int MaxLevel
		{
			get
			{
				return m_MaxLevel;
			}
		}
		
		public int MinLevel
		{
			get
			{
				return m_MinLevel;
			}
		}
		
		public int PlayerNum
		{
			get
			{
				return m_PlayerNum;
			}
		}
		
		public int PlayerNumMax
		{
			get
			{
				return m_PlayerNumMax;
			}
		}
		
		public int Stamina
		{
			get
			{
				return m_Stamina;
			}
		}
		
		public string TeamName
		{
			get
			{
				return m_TeamName;
			}
		}

		public int TeamType
		{
			get
			{
				return m_TeamType;
			}
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Returns true or throws. A false result from ReaderPList becomes a TableException naming
		/// the file, so callers never receive false. The dictionary value is a list, so one key can
		/// hold several rows.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CopySceneRule>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CopySceneRule>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_CopySceneRule SerializableTable(string[] valuesList, int skey)
		{
			// A row must have exactly 12 columns, the value of _ID.MAX_RECORD. A short or long row
			// throws before any field is set, and the message reports the expected and actual
			// counts.
			if (valuesList.Length != 12)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Columns are read by literal index, matching _ID: 0 Id, 2 TeamName, 3 TeamType, 4
			// Stamina, 5 MinLevel, 6 MaxLevel, 7 PlayerNum, 8 PlayerNumMax, 9 Gold, 10 Item, 11
			// ItemCount. TeamName is kept as raw text.
			return new Tab_CopySceneRule
			{
				m_Gold = TableManager.ConvertToInt32(valuesList[9]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_Item = TableManager.ConvertToInt32(valuesList[10]),
				m_ItemCount = TableManager.ConvertToInt32(valuesList[11]),
				m_MaxLevel = TableManager.ConvertToInt32(valuesList[6]),
				m_MinLevel = TableManager.ConvertToInt32(valuesList[5]),
				m_PlayerNum = TableManager.ConvertToInt32(valuesList[7]),
				m_PlayerNumMax = TableManager.ConvertToInt32(valuesList[8]),
				m_Stamina = TableManager.ConvertToInt32(valuesList[4]),
				m_TeamName = valuesList[2],
				m_TeamType = TableManager.ConvertToInt32(valuesList[3])
			};
		}
		
		/// <summary>
		/// Column index of each field in a row. SerializableTable repeats these numbers as
		/// literals, so a layout change must update both places.
		/// </summary>
		private enum _ID
		{
			ID_GOLD = 9,
			ID_ID = 0,
			ID_ITEM = 10,
			ID_ITEMCOUNT = 11,
			ID_MAXLEVEL = 6,
			ID_MINLEVEL = 5,
			ID_PLAYERNUM = 7,
			ID_PLAYERNUMMAX = 8,
			ID_STAMINA = 4,
			ID_TEAMNAME = 2,
			ID_TEAMTYPE = 3,
			INVLAID_INDEX = -1,
			MAX_RECORD = 12,
		}
	}
}
