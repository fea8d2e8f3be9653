/*
 * Reads the defender boss table into read-only Tab_DefenderBoss rows of five integers: id,
 * defender level, character model id, battle id and max HP. LoadTable passes the path and
 * SerializableTable to TableManager.ReaderPList with the caller's dictionary, and throws on a
 * false result. Each row must have exactly MAX_RECORD values before Instance converts its mapped
 * columns to int. Once loaded, values can only be read through the getter properties.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 塔防波次BOSS
    ///</summary>
    [Serializable]
    public class Tab_DefenderBoss
    {
        /// <summary>
        /// Path returned by GetInstanceFile and included in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderBoss.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 has no name here and is not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DEFENDERLEVEL = 2,
            ID_CHARMODELID = 3,
            ID_BATTLEID = 4,
            ID_MAXHP = 5,

            /// <summary>
            /// Six values per row: positions 0 to 5, with position 1 counted but unread.
            /// </summary>
            MAX_RECORD = 6
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderBoss> _TABLE = null;

        private int m_BattleId; 
        private int m_CharModelId; 
        private int m_DefenderLevel; 
        private int m_Id; 
        /// <summary>
        /// Like the other fields, written once by Instance and read through MaxHP.
        /// </summary>
        private int m_MaxHP; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int BattleId 
        {
            get { return m_BattleId; }
        }

        public int CharModelId 
        {
            get { return m_CharModelId; }
        }

        public int DefenderLevel 
        {
            get { return m_DefenderLevel; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public int MaxHP 
        {
            get { return m_MaxHP; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Either returns true or throws an exception carrying the file path; callers never see
        /// false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderBoss>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderBoss>(Tab_DefenderBoss.GetInstanceFile(), Tab_DefenderBoss.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderBoss.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderBoss SerializableTable(string[] valuesList, int skey)
        {
            // A 6-value row passes. A 7-value row throws with CodeSize:6 and DataSize:7, so extra
            // columns are rejected as well as missing ones.
            if (valuesList.Length != (int)Tab_DefenderBoss._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderBoss.GetInstanceFile(),
                        Tab_DefenderBoss._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderBoss this_instance = new  Tab_DefenderBoss();
 
            // The object is returned only when Instance reports true; otherwise null goes back to
            // the reader.
            if (Tab_DefenderBoss.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Reads each column by its enum position and converts it with TableManager.ConvertToInt32.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderBoss sTable)
        {
            sTable.m_BattleId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEID ]); 
            sTable.m_CharModelId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CHARMODELID ]); 
            sTable.m_DefenderLevel = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DEFENDERLEVEL ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_MaxHP = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MAXHP ]); 
            return true;
        }
    }
}
