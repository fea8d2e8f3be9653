/*
 * Reads the defender over-award table into read-only Tab_DefenderOverAward rows that mix text and
 * numbers. Name and icon are kept as strings; id, show sort, drop preview and mail id are
 * integers. LoadTable passes the path and SerializableTable to TableManager.ReaderPList with the
 * caller's dictionary, and throws on failure. SerializableTable requires exactly MAX_RECORD values
 * before Instance copies or converts each mapped column.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 塔防结算奖励
    ///</summary>
    [Serializable]
    public class Tab_DefenderOverAward
    {
        /// <summary>
        /// Path returned by GetInstanceFile and quoted in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderOverAward.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is skipped and never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_ICON = 3,
            ID_SHOWSORT = 4,
            ID_DROPPREVIEW = 5,
            ID_MAILID = 6,

            /// <summary>
            /// Seven values per row: positions 0 to 6, with the unread position 1 included.
            /// </summary>
            MAX_RECORD = 7
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderOverAward> _TABLE = null;

        private int m_DropPreview; 
        /// <summary>
        /// Icon and Name are the two string fields. Instance stores them without conversion.
        /// </summary>
        private string m_Icon; 
        private int m_Id; 
        private int m_MailId; 
        private string m_Name; 
        private int m_ShowSort; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int DropPreview 
        {
            get { return m_DropPreview; }
        }

        public string Icon 
        {
            get { return m_Icon; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public int MailId 
        {
            get { return m_MailId; }
        }

        public string Name 
        {
            get { return m_Name; }
        }

        public int ShowSort 
        {
            get { return m_ShowSort; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Throws with the file path when ReaderPList reports failure, so any value returned is
        /// true.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderOverAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderOverAward>(Tab_DefenderOverAward.GetInstanceFile(), Tab_DefenderOverAward.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderOverAward.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderOverAward SerializableTable(string[] valuesList, int skey)
        {
            // A 7-value row passes. A 6-value row throws with CodeSize:7 and DataSize:6 before any
            // index is used.
            if (valuesList.Length != (int)Tab_DefenderOverAward._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderOverAward.GetInstanceFile(),
                        Tab_DefenderOverAward._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderOverAward this_instance = new  Tab_DefenderOverAward();
 
            // Returns the filled object when Instance succeeds; otherwise null.
            if (Tab_DefenderOverAward.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Name and Icon are assigned straight from the array. The other four columns go through
        /// TableManager.ConvertToInt32.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderOverAward sTable)
        {
            sTable.m_DropPreview = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPPREVIEW ]); 
            sTable.m_Icon = valuesList[(int)_ID.ID_ICON ]; 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_MailId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MAILID ]); 
            sTable.m_Name = valuesList[(int)_ID.ID_NAME ]; 
            sTable.m_ShowSort = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_SHOWSORT ]); 
            return true;
        }
    }
}
