/*
 * Reads the defender collect table into read-only Tab_DefenderCollect rows of seven integers,
 * among them a collect type, a character model id, two stage weights and an impact id. LoadTable
 * hands the file path and SerializableTable to TableManager.ReaderPList along with the caller's
 * dictionary, and throws if the reader fails. SerializableTable checks each row's value count
 * against MAX_RECORD. Instance then converts every mapped column with TableManager.ConvertToInt32.
 * Once loaded, values can only be read through the getter properties.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 塔防采集
    ///</summary>
    [Serializable]
    public class Tab_DefenderCollect
    {
        /// <summary>
        /// Path returned by GetInstanceFile and named in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderCollect.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is left out, so NoticeDic is the first value
        /// read after Id.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NOTICEDIC = 2,
            ID_COLLECTTYPE = 3,
            ID_CHARMODELID = 4,
            ID_STAGE1WEIGHT = 5,
            ID_STAGE2WEIGHT = 6,
            ID_IMPACTID = 7,

            /// <summary>
            /// Eight values per row: positions 0 to 7, with the unread position 1 included.
            /// </summary>
            MAX_RECORD = 8
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderCollect> _TABLE = null;

        private int m_CharModelId; 
        private int m_CollectType; 
        private int m_Id; 
        private int m_ImpactId; 
        private int m_NoticeDic; 
        /// <summary>
        /// Stage1Weight and Stage2Weight come from separate columns, 5 and 6, and are kept as
        /// separate integers. Nothing here combines or normalises them.
        /// </summary>
        private int m_Stage1Weight; 
        private int m_Stage2Weight; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int CharModelId 
        {
            get { return m_CharModelId; }
        }

        public int CollectType 
        {
            get { return m_CollectType; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public int ImpactId 
        {
            get { return m_ImpactId; }
        }

        public int NoticeDic 
        {
            get { return m_NoticeDic; }
        }

        public int Stage1Weight 
        {
            get { return m_Stage1Weight; }
        }

        public int Stage2Weight 
        {
            get { return m_Stage2Weight; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// True on success. On a failed read it throws with the file path instead of returning
        /// false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderCollect>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderCollect>(Tab_DefenderCollect.GetInstanceFile(), Tab_DefenderCollect.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderCollect.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderCollect SerializableTable(string[] valuesList, int skey)
        {
            // An 8-value row passes. A 7-value row throws with CodeSize:8 and DataSize:7 before
            // any column index is touched.
            if (valuesList.Length != (int)Tab_DefenderCollect._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderCollect.GetInstanceFile(),
                        Tab_DefenderCollect._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderCollect this_instance = new  Tab_DefenderCollect();
 
            // Hands back the filled object, or null if Instance returns false.
            if (Tab_DefenderCollect.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// The assignments are ordered by field name, not by column. Each reads its own enum
        /// position, so reordering them changes nothing.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderCollect sTable)
        {
            sTable.m_CharModelId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CHARMODELID ]); 
            sTable.m_CollectType = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_COLLECTTYPE ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_ImpactId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_IMPACTID ]); 
            sTable.m_NoticeDic = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NOTICEDIC ]); 
            sTable.m_Stage1Weight = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STAGE1WEIGHT ]); 
            sTable.m_Stage2Weight = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STAGE2WEIGHT ]); 
            return true;
        }
    }
}
