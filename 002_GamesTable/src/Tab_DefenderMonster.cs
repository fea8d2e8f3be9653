/*
 * Reads the defender monster table into read-only Tab_DefenderMonster rows of five integers: id,
 * defender level, monster type, character model id and battle id. LoadTable passes the file path
 * and SerializableTable to TableManager.ReaderPList with the caller's dictionary, and throws if
 * the read fails. SerializableTable accepts only rows of exactly MAX_RECORD values. Instance then
 * converts each mapped column to int.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 塔防波次怪物
    ///</summary>
    [Serializable]
    public class Tab_DefenderMonster
    {
        /// <summary>
        /// Path returned by GetInstanceFile and quoted in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderMonster.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is not named and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DEFENDERLEVEL = 2,
            ID_MONSTERTYPE = 3,
            ID_CHARMODELID = 4,
            ID_BATTLEID = 5,

            /// <summary>
            /// Six values per row: positions 0 through 5, counting the unread position 1.
            /// </summary>
            MAX_RECORD = 6
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderMonster> _TABLE = null;

        private int m_BattleId; 
        private int m_CharModelId; 
        private int m_DefenderLevel; 
        private int m_Id; 
        /// <summary>
        /// MonsterType holds the raw integer from the table. No enum mapping or range check is
        /// applied here.
        /// </summary>
        private int m_MonsterType; 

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

        public int MonsterType 
        {
            get { return m_MonsterType; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Returns true or throws naming the file; a false from ReaderPList never reaches the
        /// caller.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderMonster>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderMonster>(Tab_DefenderMonster.GetInstanceFile(), Tab_DefenderMonster.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderMonster.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderMonster SerializableTable(string[] valuesList, int skey)
        {
            // A row of 6 values is accepted. A row of 5 throws with CodeSize:6 and DataSize:5
            // before Instance reads position 5.
            if (valuesList.Length != (int)Tab_DefenderMonster._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderMonster.GetInstanceFile(),
                        Tab_DefenderMonster._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderMonster this_instance = new  Tab_DefenderMonster();
 
            // Only a true result from Instance hands the object back; otherwise null.
            if (Tab_DefenderMonster.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Each field is read by its enum position through TableManager.ConvertToInt32.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderMonster sTable)
        {
            sTable.m_BattleId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEID ]); 
            sTable.m_CharModelId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CHARMODELID ]); 
            sTable.m_DefenderLevel = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DEFENDERLEVEL ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_MonsterType = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_MONSTERTYPE ]); 
            return true;
        }
    }
}
