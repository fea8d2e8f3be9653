/*
 * Turns rows of the ContributeBox text table into objects with an Id, a score, a preview id and a
 * drop id. LoadTable passes SerializableTable to TableManager.ReaderPList as the row converter and
 * throws a TableException if the read fails. SerializableTable requires exactly five cells and
 * converts every read cell with ConvertToInt32.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ContributeBox
    {
        const string TAB_FILE_DATA = "Table/ContributeBox.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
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

		private int m_PreViewId;
        public int PreViewId
        {
            get{ return m_PreViewId; }
        }

		private int m_Score;
        public int Score
        {
            get{ return m_Score; }
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCORE = 2,
            ID_PREVIEWID = 3,
            ID_DROPID = 4,
            MAX_RECORD = 5,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_ContributeBox>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ContributeBox>(GetInstanceFile(), SerializableTable, _tab)) 
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_ContributeBox SerializableTable(string[] valuesList, int skey)
        {
			// Five cells per row: Id in column 0, column 1 unread, then score, preview id and drop
			// id in columns 2, 3 and 4.
			if (valuesList.Length != (int)Games.Table.Tab_ContributeBox._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_ContributeBox.GetInstanceFile(), Games.Table.Tab_ContributeBox._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_ContributeBox classInstance = new Tab_ContributeBox();
            
			// Field order is the reverse of column order: DropId reads column 4, PreViewId column
			// 3 and Score column 2.
			classInstance.m_DropId = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_PreViewId = (int)TableManager.ConvertToInt32(valuesList[3]);
			classInstance.m_Score = (int)TableManager.ConvertToInt32(valuesList[2]);

            return classInstance;
        }

    }
}
