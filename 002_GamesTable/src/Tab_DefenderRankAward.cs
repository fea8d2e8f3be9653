/*
 * Reads the defender rank award table into read-only Tab_DefenderRankAward rows of three integers:
 * id, required position and mail id. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary, and throws if the read fails.
 * SerializableTable rejects rows whose value count differs from MAX_RECORD, then lets Instance
 * convert each mapped column to int.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 塔防排行榜奖励
    ///</summary>
    [Serializable]
    public class Tab_DefenderRankAward
    {
        /// <summary>
        /// Path returned by GetInstanceFile and named in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderRankAward.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is unmapped and never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_REQPOS = 2,
            ID_MAILID = 3,

            /// <summary>
            /// Four values per row. Positions 0, 2 and 3 are read; position 1 is only counted.
            /// </summary>
            MAX_RECORD = 4
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderRankAward> _TABLE = null;

        private int m_Id; 
        private int m_MailId; 
        /// <summary>
        /// ReqPos is stored as given. Nothing here checks its range.
        /// </summary>
        private int m_ReqPos; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int Id 
        {
            get { return m_Id; }
        }

        public int MailId 
        {
            get { return m_MailId; }
        }

        public int ReqPos 
        {
            get { return m_ReqPos; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Returns true or an exception carrying the file path; never false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderRankAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderRankAward>(Tab_DefenderRankAward.GetInstanceFile(), Tab_DefenderRankAward.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderRankAward.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderRankAward SerializableTable(string[] valuesList, int skey)
        {
            // Four values pass. Three values throw with CodeSize:4 and DataSize:3 before position
            // 3 is read.
            if (valuesList.Length != (int)Tab_DefenderRankAward._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderRankAward.GetInstanceFile(),
                        Tab_DefenderRankAward._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderRankAward this_instance = new  Tab_DefenderRankAward();
 
            // The object is returned when Instance reports true; otherwise null.
            if (Tab_DefenderRankAward.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Reads positions 0, 3 and 2 through TableManager.ConvertToInt32. The order follows field
        /// names, not columns.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderRankAward sTable)
        {
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_MailId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MAILID ]); 
            sTable.m_ReqPos = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REQPOS ]); 
            return true;
        }
    }
}
