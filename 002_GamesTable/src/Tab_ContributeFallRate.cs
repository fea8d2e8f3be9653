/*
 * Turns rows of the ContributeFallRate text table into objects holding an Id, a minimum score, a
 * score and a rate. LoadTable passes SerializableTable to TableManager.ReaderPList as the row
 * converter and throws a TableException if the read fails. SerializableTable requires exactly five
 * cells and converts each read cell with ConvertToInt32.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ContributeFallRate
    {
        const string TAB_FILE_DATA = "Table/ContributeFallRate.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private int m_MinScore;
        public int MinScore
        {
            get{ return m_MinScore; }
        }

		private int m_Rate;
        public int Rate
        {
            get{ return m_Rate; }
        }

		private int m_Score;
        public int Score
        {
            get{ return m_Score; }
        }

        /// <summary>
        /// Five cells per row: Id in column 0, column 1 unread, then MinScore, Score and Rate in
        /// columns 2, 3 and 4.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MINSCORE = 2,
            ID_SCORE = 3,
            ID_RATE = 4,
            MAX_RECORD = 5,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_ContributeFallRate>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ContributeFallRate>(GetInstanceFile(), SerializableTable, _tab)) 
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_ContributeFallRate SerializableTable(string[] valuesList, int skey)
        {
			// A four- or six-cell row throws here, before any field is set.
			if (valuesList.Length != (int)Games.Table.Tab_ContributeFallRate._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_ContributeFallRate.GetInstanceFile(), Games.Table.Tab_ContributeFallRate._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_ContributeFallRate classInstance = new Tab_ContributeFallRate();
            
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_MinScore = (int)TableManager.ConvertToInt32(valuesList[2]);
			// Rate reads column 4 and Score column 3, following the enum rather than the
			// assignment order.
			classInstance.m_Rate = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_Score = (int)TableManager.ConvertToInt32(valuesList[3]);

            return classInstance;
        }

    }
}
