/*
 * Reads the defender birth table into read-only Tab_DefenderBirth rows, each holding an integer id
 * and type plus two float coordinates. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary, and throws if the read fails.
 * SerializableTable requires exactly MAX_RECORD values. Instance then converts the integer columns
 * with ConvertToInt32 and the position columns with ConvertToSingle.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    ///<summary>
    /// 塔防出生点
    ///</summary>
    [Serializable]
    public class Tab_DefenderBirth
    {
        /// <summary>
        /// Path quoted by GetInstanceFile and by both load errors.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DefenderBirth.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Column positions within a row. Position 1 is not mapped and is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_BIRTHTYPE = 2,
            ID_POSX = 3,
            ID_POSZ = 4,

            /// <summary>
            /// Five values per row: positions 0 to 4, counting the unread position 1.
            /// </summary>
            MAX_RECORD = 5
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DefenderBirth> _TABLE = null;

        private int m_BirthType; 
        private int m_Id; 
        /// <summary>
        /// PosX and PosZ are floats. No third coordinate is read from this table.
        /// </summary>
        private float m_PosX; 
        private float m_PosZ; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        public int BirthType 
        {
            get { return m_BirthType; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public float PosX 
        {
            get { return m_PosX; }
        }

        public float PosZ 
        {
            get { return m_PosZ; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Returns true or throws with the file path; it never returns false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DefenderBirth>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DefenderBirth>(Tab_DefenderBirth.GetInstanceFile(), Tab_DefenderBirth.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DefenderBirth.GetInstanceFile());           
            }
           return true;
        }

        static public Tab_DefenderBirth SerializableTable(string[] valuesList, int skey)
        {
            // With 5 values the row is accepted. With 4 it throws showing CodeSize:5 and
            // DataSize:4, before Instance could read past the end of the array.
            if (valuesList.Length != (int)Tab_DefenderBirth._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DefenderBirth.GetInstanceFile(),
                        Tab_DefenderBirth._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            Tab_DefenderBirth this_instance = new  Tab_DefenderBirth();
 
            // The filled object goes back to the reader only when Instance returns true; otherwise
            // null.
            if (Tab_DefenderBirth.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Fills the fields by enum position. The two coordinate columns use
        /// TableManager.ConvertToSingle and the rest use ConvertToInt32.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DefenderBirth sTable)
        {
            sTable.m_BirthType = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIRTHTYPE ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_PosX = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_POSX ]); 
            sTable.m_PosZ = TableManager.ConvertToSingle( valuesList[(int)_ID.ID_POSZ ]); 
            return true;
        }
    }
}
