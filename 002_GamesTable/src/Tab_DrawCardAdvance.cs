/*
 * Reads the draw card advance table into read-only Tab_DrawCardAdvance rows, each holding an id
 * and a card id. LoadTable passes the file path and SerializableTable to TableManager.ReaderPList
 * with the caller's dictionary, and throws if the read fails. SerializableTable accepts only rows
 * of exactly MAX_RECORD values. Instance then converts the two mapped columns to int.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 高级卡表
    ///</summary>
    [Serializable]
    public class Tab_DrawCardAdvance
    {
        /// <summary>
        /// Path returned by GetInstanceFile and named in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DrawCardAdvance.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 has no entry and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CARDID = 2,

            /// <summary>
            /// Three values per row: Id at 0, CardID at 2, and the unread position 1 counted
            /// between them.
            /// </summary>
            MAX_RECORD = 3
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DrawCardAdvance> _TABLE = null;

        private int m_CardID; 
        private int m_Id; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int CardID 
        {
            get { return m_CardID; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Returns true or an exception naming the file, never false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DrawCardAdvance>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DrawCardAdvance>(Tab_DrawCardAdvance.GetInstanceFile(), Tab_DrawCardAdvance.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DrawCardAdvance.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DrawCardAdvance SerializableTable(string[] valuesList, int skey)
        {
            // Three values pass. Two values throw with CodeSize:3 and DataSize:2; without this
            // check, position 2 would be out of range.
            if (valuesList.Length != (int)Tab_DrawCardAdvance._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DrawCardAdvance.GetInstanceFile(),
                        Tab_DrawCardAdvance._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DrawCardAdvance this_instance = new  Tab_DrawCardAdvance();
 
            // Hands back the filled object, or null if Instance returns false.
            if (Tab_DrawCardAdvance.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Both values go through TableManager.ConvertToInt32 by enum position.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DrawCardAdvance sTable)
        {
            sTable.m_CardID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDID ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            return true;
        }
    }
}
