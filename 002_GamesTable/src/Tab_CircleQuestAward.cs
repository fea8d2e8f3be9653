/*
 * Turns rows of the CircleQuestAward text table into read-only objects. LoadTable gives
 * TableManager.ReaderPList the file path, the caller's dictionary and SerializableTable as the
 * converter for a row of cell strings. SerializableTable first checks that the row has exactly
 * twelve cells, then fills private fields. Single values sit behind get-only properties. The three
 * item/count pairs go into two parallel three-slot arrays, read through index methods. A failed
 * read or a wrongly sized row ends in a TableException, never a false result.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CircleQuestAward
    {
        /// <summary>
        /// Relative path given to ReaderPList; both error messages also report it.
        /// </summary>
        const string TAB_FILE_DATA = "Table/CircleQuestAward.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_AwardExtraId;
        public int AwardExtraId
        {
            get{ return m_AwardExtraId; }
        }

		private int m_DropId;
        public int DropId
        {
            get{ return m_DropId; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private int m_PointBegin;
        public int PointBegin
        {
            get{ return m_PointBegin; }
        }

		private int m_PointEnd;
        public int PointEnd
        {
            get{ return m_PointEnd; }
        }

		/// <summary>
		/// Parallel to m_ShowAwardItemCount: slot i here and slot i there describe the same shown
		/// reward.
		/// </summary>
		private int[] m_ShowAwardItem = new int[3];

		public int getShowAwardItemCount()
        {
            return 3;
        }

		/// <summary>
		/// Returns -1 for any idx outside 0..2, such as 3 or -1. A cell that itself holds -1 reads
		/// the same way.
		/// </summary>
		public int GetShowAwardItembyIndex(int idx)
        {
			if (idx >= 0 && idx < 3)
			{
                return m_ShowAwardItem[idx];
            }
            return -1;
        }

		private int[] m_ShowAwardItemCount = new int[3];

		public int getShowAwardItemCountCount()
        {
            return 3;
        }

		public int GetShowAwardItemCountbyIndex(int idx)
        {
			if (idx >= 0 && idx < 3)
			{
                return m_ShowAwardItemCount[idx];
            }
            return -1;
        }

        /// <summary>
        /// Column positions within one row. Index 1 has no member, so the parser reads column 0 and
        /// then columns 2 through 11. MAX_RECORD is the exact cell count a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POINTBEGIN = 2,
            ID_POINTEND = 3,
            ID_SHOWAWARDITEM1 = 4,
            ID_SHOWAWARDITEMCOUNT1 = 5,
            ID_SHOWAWARDITEM2 = 6,
            ID_SHOWAWARDITEMCOUNT2 = 7,
            ID_SHOWAWARDITEM3 = 8,
            ID_SHOWAWARDITEMCOUNT3 = 9,
            ID_DROPID = 10,
            ID_AWARDEXTRAID = 11,
            MAX_RECORD = 12,
        }
        /// <summary>
        /// Either returns true or throws, so a caller never sees false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_CircleQuestAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CircleQuestAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CircleQuestAward SerializableTable(string[] valuesList, int skey)
        {
			// A row with 11 or 13 cells is rejected here, before any column is converted.
			if (valuesList.Length != (int)Games.Table.Tab_CircleQuestAward._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CircleQuestAward.GetInstanceFile(), Games.Table.Tab_CircleQuestAward._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CircleQuestAward classInstance = new Tab_CircleQuestAward();
            
			classInstance.m_AwardExtraId = (int)TableManager.ConvertToInt32(valuesList[11]);
			classInstance.m_DropId = (int)TableManager.ConvertToInt32(valuesList[10]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_PointBegin = (int)TableManager.ConvertToInt32(valuesList[2]);
			classInstance.m_PointEnd = (int)TableManager.ConvertToInt32(valuesList[3]);
			// Items and counts alternate in the row, so slot i reads its item from column 4+2i and
			// its count from column 5+2i. For example, slot 2 uses columns 8 and 9.
			classInstance.m_ShowAwardItem[0] = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_ShowAwardItem[1] = (int)TableManager.ConvertToInt32(valuesList[6]);
			classInstance.m_ShowAwardItem[2] = (int)TableManager.ConvertToInt32(valuesList[8]);
			classInstance.m_ShowAwardItemCount[0] = (int)TableManager.ConvertToInt32(valuesList[5]);
			classInstance.m_ShowAwardItemCount[1] = (int)TableManager.ConvertToInt32(valuesList[7]);
			classInstance.m_ShowAwardItemCount[2] = (int)TableManager.ConvertToInt32(valuesList[9]);

            return classInstance;
        }

    }
}
