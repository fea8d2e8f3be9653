/*
 * Holds one row of Table/DailySign.txt: an id and three groups, each made of a preview id, a drop
 * id and a chance. LoadTable passes SerializableTable to TableManager.ReaderPList as the row
 * parser. SerializableTable checks for 11 columns and spreads the groups into three parallel
 * three-slot arrays, so slot i of each array belongs to the same group. The count and by-index
 * methods keep reads inside slots 0 to 2.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_DailySign
	{
        /// <summary>
        /// m_Chance, m_DropId and m_PreviewId are parallel three-slot arrays, created for each
        /// instance. Slot i in all three holds one group.
        /// </summary>
        private int[] m_Chance = new int[3];
        private int[] m_DropId = new int[3];
		private int m_Id;
        private int[] m_PreviewId = new int[3];
		private const string TAB_FILE_DATA = "Table/DailySign.txt";

        /// <summary>
        /// Returns the fixed length 3. This matches the bound checked by the by-index getters.
        /// </summary>
        public int getChanceCount()
        {
            return 3;
        }

        /// <summary>
        /// An index outside 0..2 returns -1 instead of throwing. GetDropIdbyIndex and
        /// GetPreviewIdbyIndex behave the same way.
        /// </summary>
        public int GetChancebyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return this.m_Chance[idx];
            }
            return -1;
        }

        public int getDropIdCount()
        {
            return 3;
        }

        public int GetDropIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return this.m_DropId[idx];
            }
            return -1;
        }
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}

        public int getPreviewIdCount()
        {
            return 3;
        }

        public int GetPreviewIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return this.m_PreviewId[idx];
            }
            return -1;
        }
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		public static bool LoadTable(Dictionary<int, List<Tab_DailySign>> _tab)
		{
			// A false result from ReaderPList becomes a TableException, so this method only
			// returns true.
			if (!TableManager.ReaderPList<Tab_DailySign>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_DailySign SerializableTable(string[] valuesList, int skey)
		{
			// 11 columns are required: Id in column 0, then three groups of three in columns 2 to
			// 10.
			if (valuesList.Length != 11)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Group i sits at columns 2+3i (PreviewId), 3+3i (DropId) and 4+3i (Chance). For group
			// 1 that is columns 5, 6 and 7.
			Tab_DailySign tab_DailySign = new Tab_DailySign();
			tab_DailySign.m_Chance[0] = TableManager.ConvertToInt32(valuesList[4]);
            tab_DailySign.m_Chance[1] = TableManager.ConvertToInt32(valuesList[7]);
            tab_DailySign.m_Chance[2] = TableManager.ConvertToInt32(valuesList[10]);
			tab_DailySign.m_DropId[0] = TableManager.ConvertToInt32(valuesList[3]);
            tab_DailySign.m_DropId[1] = TableManager.ConvertToInt32(valuesList[6]);
            tab_DailySign.m_DropId[2] = TableManager.ConvertToInt32(valuesList[9]);
			tab_DailySign.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_DailySign.m_PreviewId[0] = TableManager.ConvertToInt32(valuesList[2]);
            tab_DailySign.m_PreviewId[1] = TableManager.ConvertToInt32(valuesList[5]);
            tab_DailySign.m_PreviewId[2] = TableManager.ConvertToInt32(valuesList[8]);
			return tab_DailySign;
		}
		
		/// <summary>
		/// Column index per field and slot. These must stay equal to the literals used in
		/// SerializableTable.
		/// </summary>
		private enum _ID
		{
            ID_CHANCE_0 = 4,
            ID_CHANCE_1 = 7,
            ID_CHANCE_2 = 10,
			ID_DROPID_0 = 3,
            ID_DROPID_1 = 6,
            ID_DROPID_2 = 9,
			ID_ID = 0,
			ID_PREVIEWID_0 = 2,
            ID_PREVIEWID_1 = 5,
            ID_PREVIEWID_2 = 8,
			INVLAID_INDEX = -1,
			MAX_RECORD = 11,
		}
	}
}
