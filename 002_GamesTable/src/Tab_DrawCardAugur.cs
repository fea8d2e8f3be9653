/*
 * Reads the draw card augur table into read-only Tab_DrawCardAugur rows of five integers: id, card
 * id, pool id, an IsShow value and a draw effect. LoadTable passes the path and SerializableTable
 * to TableManager.ReaderPList with the caller's dictionary, and throws when the read fails.
 * SerializableTable checks the value count against MAX_RECORD before Instance converts each mapped
 * column. Once loaded, values can only be read through the getter properties.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 普通卡表
    ///</summary>
    [Serializable]
    public class Tab_DrawCardAugur
    {
        /// <summary>
        /// Path returned by GetInstanceFile and quoted in both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DrawCardAugur.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is skipped and not read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CARDID = 2,
            ID_POOLID = 3,
            ID_ISSHOW = 4,
            ID_DRAWEFFECT = 5,

            /// <summary>
            /// Six values per row: positions 0 to 5, with the unread position 1 counted.
            /// </summary>
            MAX_RECORD = 6
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DrawCardAugur> _TABLE = null;

        private int m_CardID; 
        private int m_DrawEffect; 
        private int m_Id; 
        /// <summary>
        /// Kept as an int rather than a bool, so any integer in the table is stored as it is.
        /// </summary>
        private int m_IsShow; 
        private int m_PoolId; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int CardID 
        {
            get { return m_CardID; }
        }

        public int DrawEffect 
        {
            get { return m_DrawEffect; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public int IsShow 
        {
            get { return m_IsShow; }
        }

        public int PoolId 
        {
            get { return m_PoolId; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Returns true or throws with the file path; never false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DrawCardAugur>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DrawCardAugur>(Tab_DrawCardAugur.GetInstanceFile(), Tab_DrawCardAugur.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DrawCardAugur.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DrawCardAugur SerializableTable(string[] valuesList, int skey)
        {
            // Six values pass. Five values throw with CodeSize:6 and DataSize:5 before any index
            // is read.
            if (valuesList.Length != (int)Tab_DrawCardAugur._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DrawCardAugur.GetInstanceFile(),
                        Tab_DrawCardAugur._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DrawCardAugur this_instance = new  Tab_DrawCardAugur();
 
            // Only a true result from Instance returns the object; otherwise null.
            if (Tab_DrawCardAugur.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Every column here, IsShow included, goes through TableManager.ConvertToInt32 by enum
        /// position.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DrawCardAugur sTable)
        {
            sTable.m_CardID = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDID ]); 
            sTable.m_DrawEffect = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DRAWEFFECT ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_IsShow = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISSHOW ]); 
            sTable.m_PoolId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_POOLID ]); 
            return true;
        }
    }
}
