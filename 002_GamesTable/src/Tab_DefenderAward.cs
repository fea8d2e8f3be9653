/*
 * Reads the defender award text table into read-only Tab_DefenderAward rows, each holding five
 * integers. LoadTable passes the file path and SerializableTable to TableManager.ReaderPList
 * together with the caller's dictionary. It throws if the reader reports failure.
 * SerializableTable checks that a row has exactly MAX_RECORD values before Instance converts each
 * mapped column with TableManager.ConvertToInt32.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    /// <summary>
    /// One object per table row. Its fields are written only inside the class, by Instance.
    /// </summary>
    [Serializable]
    public class Tab_DefenderAward
    {
        /// <summary>
        /// Path returned by GetInstanceFile and quoted in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderAward.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is skipped, so the values after Id start at 2.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_REQSCORE = 2,
            ID_ITEMID = 3,
            ID_ITEMCOUNT = 4,
            ID_DROPPREVIEW = 5,

            /// <summary>
            /// Six values per row: positions 0 to 5, with the unread position 1 still counted.
            /// </summary>
            MAX_RECORD = 6
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderAward> _TABLE = null;

        /// <summary>
        /// Written only by Instance. All five fields are integers.
        /// </summary>
        private int m_DropPreview; 
        private int m_Id; 
        private int m_ItemCount; 
        private int m_ItemId; 
        private int m_ReqScore; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int DropPreview 
        {
            get { return m_DropPreview; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public int ItemCount 
        {
            get { return m_ItemCount; }
        }

        public int ItemId 
        {
            get { return m_ItemId; }
        }

        public int ReqScore 
        {
            get { return m_ReqScore; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Throws instead of returning false when ReaderPList fails, so a result of true always
        /// means success.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderAward>(Tab_DefenderAward.GetInstanceFile(), Tab_DefenderAward.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderAward.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderAward SerializableTable(string[] valuesList, int skey)
        {
            // A row of 6 values passes. A row of 5 throws with CodeSize:6 and DataSize:5 before
            // any column is indexed.
            if (valuesList.Length != (int)Tab_DefenderAward._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderAward.GetInstanceFile(),
                        Tab_DefenderAward._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderAward this_instance = new  Tab_DefenderAward();
 
            // Returns the filled object when Instance reports true; otherwise null.
            if (Tab_DefenderAward.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Every value goes through TableManager.ConvertToInt32 and is read by its enum position,
        /// so the line order does not matter.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderAward sTable)
        {
            sTable.m_DropPreview = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPPREVIEW ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_ItemCount = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMCOUNT ]); 
            sTable.m_ItemId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEMID ]); 
            sTable.m_ReqScore = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REQSCORE ]); 
            return true;
        }
    }
}
