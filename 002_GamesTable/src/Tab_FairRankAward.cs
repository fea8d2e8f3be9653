/*
 * Parses each row of the FairRankAward table into a read-only record of four integers: an id, a
 * required position, a mail id and a title id. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the row parser, and turns a failed read into an exception.
 * SerializableTable rejects rows of the wrong width before it converts any column.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FairRankAward
    {
#region define
        /// <summary>
        /// Column positions: ID_ID is 0, column 1 is skipped, and ReqPos, MailId and TitleId sit at
        /// 2, 3 and 4. So MAX_RECORD resolves to 5, the number of fields a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_REQPOS = 2,
            ID_MAILID,
            ID_TITLEID,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FairRankAward.txt";
        
        //<-- GENERATE START
        private int m_Id;
        private int m_MailId;
        private int m_ReqPos;
        private int m_TitleId;
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FairRankAward> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int MailId 
        {
            get{ return m_MailId; }
        }

        public int ReqPos 
        {
            get{ return m_ReqPos; }
        }

        public int TitleId 
        {
            get{ return m_TitleId; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FairRankAward>> _tab)
        {
            // Any reader failure becomes a thrown exception. The true result only confirms that no
            // exception was raised.
            if(!TableManager.ReaderPList<Tab_FairRankAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FairRankAward SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // For example, a row of 4 fields, with the title column missing, throws here
                // rather than reading index 4.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Fields are assigned in name order, not column order. Each one reads through its own
            // enum index, so moving these lines is harmless. Moving an enum member would change
            // which column feeds which field.
            Tab_FairRankAward tmp = new Tab_FairRankAward
			{
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_MailId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAILID]),
			    m_ReqPos = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQPOS]),
			    m_TitleId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TITLEID]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
