/*
 * Holds one row of Table/CopySceneStrategy.txt: an id, a strategy text, a boss preview value, and
 * five item ids, each paired with a description. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the per-row parser. SerializableTable checks the column count and
 * fills the fields, including two fixed five-slot arrays. Those arrays are reached only through
 * the count and by-index methods, which keep reads inside slots 0 to 4.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CopySceneStrategy
	{
		private int m_BossPreview;
		private int m_Id;
		/// <summary>
		/// Five slots, allocated for each instance by the field initializer. SerializableTable
		/// fills slot i from column 3+i, so slot 4 comes from column 7.
		/// </summary>
		private int[] m_Item = new int[5];
		/// <summary>
		/// Descriptions line up with m_Item by slot. Slot i comes from column 8+i, so the
		/// description for the item in column 3 is in column 8.
		/// </summary>
		private string[] m_ItemDesc = new string[5];
		private string m_Strategy;
		private const string TAB_FILE_DATA = "Table/CopySceneStrategy.txt";
		
		public int BossPreview
		{
			get
			{
				return m_BossPreview;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		/// <summary>
		/// Returns the fixed array length. Looping idx from 0 to count-1 stays inside the range
		/// GetItembyIndex accepts.
		/// </summary>
		public int getItemCount()
		{
			return 5;
		}
		
		/// <summary>
		/// An out-of-range index returns -1 instead of throwing, so both idx 5 and idx -1 give -1.
		/// </summary>
		public int GetItembyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_Item[idx];
			}
			return -1;
		}
		
		public int getItemDescCount()
		{
			return 5;
		}
		
		/// <summary>
		/// An out-of-range index returns string.Empty rather than null. An in-range slot returns
		/// the column text exactly as it was read.
		/// </summary>
		public string GetItemDescbyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_ItemDesc[idx];
			}
			return string.Empty;
		}
		
		public string Strategy
		{
			get
			{
				return m_Strategy;
			}
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// A false result from ReaderPList is turned into a TableException, so this method only
		/// ever returns true.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CopySceneStrategy>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CopySceneStrategy>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_CopySceneStrategy SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 14 columns are required, the value of _ID.MAX_RECORD. Any other count throws
			// before the row object is created.
			if (valuesList.Length != 14)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// The remaining columns map as follows: Id from column 0, Strategy from column 2,
			// items from columns 3 to 7, descriptions from columns 8 to 12, and BossPreview from
			// the last column, 13.
			Tab_CopySceneStrategy tab_CopySceneStrategy = new Tab_CopySceneStrategy();
			tab_CopySceneStrategy.m_BossPreview = TableManager.ConvertToInt32(valuesList[13]);
			tab_CopySceneStrategy.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_CopySceneStrategy.m_Item[0] = TableManager.ConvertToInt32(valuesList[3]);
			tab_CopySceneStrategy.m_Item[1] = TableManager.ConvertToInt32(valuesList[4]);
			tab_CopySceneStrategy.m_Item[2] = TableManager.ConvertToInt32(valuesList[5]);
			tab_CopySceneStrategy.m_Item[3] = TableManager.ConvertToInt32(valuesList[6]);
			tab_CopySceneStrategy.m_Item[4] = TableManager.ConvertToInt32(valuesList[7]);
			tab_CopySceneStrategy.m_ItemDesc[0] = valuesList[8];
			tab_CopySceneStrategy.m_ItemDesc[1] = valuesList[9];
			tab_CopySceneStrategy.m_ItemDesc[2] = valuesList[10];
			tab_CopySceneStrategy.m_ItemDesc[3] = valuesList[11];
			tab_CopySceneStrategy.m_ItemDesc[4] = valuesList[12];
			tab_CopySceneStrategy.m_Strategy = valuesList[2];
			return tab_CopySceneStrategy;
		}
		
		/// <summary>
		/// Column index per field and slot. The literals in SerializableTable must be kept equal to
		/// these.
		/// </summary>
		private enum _ID
		{
			ID_BOSSPREVIEW = 13,
			ID_ID = 0,
			ID_ITEM0 = 3,
			ID_ITEM1 = 4,
			ID_ITEM2 = 5,
			ID_ITEM3 = 6,
			ID_ITEM4 = 7,
			ID_ITEMDESC0 = 8,
			ID_ITEMDESC1 = 9,
			ID_ITEMDESC2 = 10,
			ID_ITEMDESC3 = 11,
			ID_ITEMDESC4 = 12,
			ID_STRATEGY = 2,
			INVLAID_INDEX = -1,
			MAX_RECORD = 14,
		}
	}
}
