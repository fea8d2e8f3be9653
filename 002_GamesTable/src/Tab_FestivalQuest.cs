/*
 * Turns each row of the FestivalQuest table into a read-only record of three integers: an id, a
 * common quest id and a step. LoadTable passes SerializableTable to TableManager.ReaderPList and
 * throws if the read fails. SerializableTable rejects any row whose width differs from MAX_RECORD
 * before it converts the columns.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FestivalQuest
    {
#region define
        /// <summary>
        /// ID_ID is 0, column 1 is skipped, CommonQuestId is 2 and Step is 3. So MAX_RECORD
        /// resolves to 4.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_COMMONQUESTID = 2,
            ID_STEP,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FestivalQuest.txt";
        
        //<-- GENERATE START
        private int m_CommonQuestId;  // 公共任务id
        private int m_Id;  // id
        private int m_Step;  // 步骤
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FestivalQuest> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int CommonQuestId 
        {
            get{ return m_CommonQuestId; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int Step 
        {
            get{ return m_Step; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FestivalQuest>> _tab)
        {
            // The reader's false result becomes an exception, so this method either throws or
            // returns true.
            if(!TableManager.ReaderPList<Tab_FestivalQuest>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FestivalQuest SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // A row of 3 fields, missing Step, throws here instead of indexing past the end of
                // the array.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // All three columns are converted with TableManager.ConvertToInt32. Each is read by
            // its enum index, independent of the assignment order.
            Tab_FestivalQuest tmp = new Tab_FestivalQuest
			{
			    m_CommonQuestId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMMONQUESTID]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_Step = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEP]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
