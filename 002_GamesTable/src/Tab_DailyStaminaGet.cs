/*
 * Reads the daily stamina text table into read-only Tab_DailyStaminaGet rows. LoadTable gives
 * TableManager.ReaderPList three things: the file path, the caller's dictionary, and
 * SerializableTable as the callback that turns one row's string values into an object.
 * SerializableTable rejects any row whose value count is not MAX_RECORD. Otherwise it creates an
 * object and lets Instance copy each mapped column into its field, converting every column except
 * Tip to int. The properties only return those fields, so code outside the class cannot change a
 * loaded row.
 */
using Pandora;
using System;
using System.Collections.Generic;

#pragma warning disable 0219
#pragma warning disable 1591

namespace Games.Table
{
    /// <summary>
    /// One object per table row. The class has no setters, so its fields can only be written inside
    /// the class, by Instance.
    /// </summary>
    [Serializable]
    public class Tab_DailyStaminaGet
    {
        /// <summary>
        /// Relative path of the source text. GetInstanceFile returns it, and both load errors quote
        /// it, so a failure names this file.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/DailyStaminaGet.txt";
        public static string GetInstanceFile()
        {
           return TAB_FILE_DATA;
        }

        /// <summary>
        /// Positions of the columns within one row's value array. Position 1 has no entry, so
        /// Instance never reads it, but it still counts toward MAX_RECORD.
        /// </summary>
        private enum _ID
        {
            /// <summary>
            /// -1 lies outside every column position that Instance reads.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_BEGIN = 2,
            ID_END = 3,
            ID_TIP = 4,
            ID_STAMINA = 5,
            ID_OVERTIMECOST = 6,
            ID_BORNANIMID = 7,
            ID_WAITANIMID = 8,
            ID_PICKANIMID = 9,
            ID_NONEANIMID = 10,
            ID_STAMINAJFAKEID = 11,
            ID_TREEBORNANIMID = 12,
            ID_TREEWAITANIMID = 13,
            ID_TREEPICKANIMID = 14,
            ID_TREENONEANIMID = 15,
            ID_TREEFAKEOBJID = 16,

            /// <summary>
            /// Number of values a row must have: positions 0 through 16, which is 17, including the
            /// unread position 1. If the file gains a column and this stays at 17,
            /// SerializableTable rejects every 18-value row.
            /// </summary>
            MAX_RECORD = 17
        }

        #region     // -------------------- Field --------------------

        [NonSerialized]
        static private SerializableTable<Tab_DailyStaminaGet> _TABLE = null;

        /// <summary>
        /// Row values live in private fields that only Instance writes. The matching properties
        /// below expose them read-only.
        /// </summary>
        private int m_Begin; 
        private int m_BornAnimId; 
        private int m_End; 
        private int m_Id; 
        private int m_NoneAnimId; 
        private int m_OverTimeCost; 
        private int m_PickAnimId; 
        private int m_Stamina; 
        private int m_StaminajFakeId; 
        /// <summary>
        /// The only text column in this table. Instance stores it exactly as read, with no
        /// conversion.
        /// </summary>
        private string m_Tip; 
        private int m_TreeBornAnimId; 
        private int m_TreeFakeObjId; 
        private int m_TreeNoneAnimId; 
        private int m_TreePickAnimId; 
        private int m_TreeWaitAnimId; 
        private int m_WaitAnimId; 

        #endregion  // -------------------- Field --------------------

        #region     // -------------------- Attrib --------------------

        /// <summary>
        /// Each property here only returns its field and has no setter.
        /// </summary>
        public int Begin 
        {
            get { return m_Begin; }
        }

        public int BornAnimId 
        {
            get { return m_BornAnimId; }
        }

        public int End 
        {
            get { return m_End; }
        }

        public int Id 
        {
            get { return m_Id; }
        }

        public int NoneAnimId 
        {
            get { return m_NoneAnimId; }
        }

        public int OverTimeCost 
        {
            get { return m_OverTimeCost; }
        }

        public int PickAnimId 
        {
            get { return m_PickAnimId; }
        }

        public int Stamina 
        {
            get { return m_Stamina; }
        }

        public int StaminajFakeId 
        {
            get { return m_StaminajFakeId; }
        }

        public string Tip 
        {
            get { return m_Tip; }
        }

        public int TreeBornAnimId 
        {
            get { return m_TreeBornAnimId; }
        }

        public int TreeFakeObjId 
        {
            get { return m_TreeFakeObjId; }
        }

        public int TreeNoneAnimId 
        {
            get { return m_TreeNoneAnimId; }
        }

        public int TreePickAnimId 
        {
            get { return m_TreePickAnimId; }
        }

        public int TreeWaitAnimId 
        {
            get { return m_TreeWaitAnimId; }
        }

        public int WaitAnimId 
        {
            get { return m_WaitAnimId; }
        }

        #endregion  // -------------------- Attrib --------------------

        /// <summary>
        /// Loads the whole table into _tab. The value type is a list, so one key can hold several
        /// rows. If ReaderPList reports false, an exception naming the file is thrown, so callers
        /// get either true or an exception, never false.
        /// </summary>
        static public bool LoadTable(Dictionary<int, List<Tab_DailyStaminaGet>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_DailyStaminaGet>(Tab_DailyStaminaGet.GetInstanceFile(), Tab_DailyStaminaGet.SerializableTable, _tab))
            {
                 throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_DailyStaminaGet.GetInstanceFile());           
            }
           return true;
        }

        /// <summary>
        /// Builds one row object from its string values. The reader passes skey, but this method
        /// does not read it.
        /// </summary>
        static public Tab_DailyStaminaGet SerializableTable(string[] valuesList, int skey)
        {
            // Checks the fixed column layout before any index is used. With 17 values the row goes
            // on. With 16 it throws with CodeSize:17 and DataSize:16, which also stops Instance
            // from indexing past the end of the array.
            if (valuesList.Length != (int)Tab_DailyStaminaGet._ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", 
                        Tab_DailyStaminaGet.GetInstanceFile(),
                        Tab_DailyStaminaGet._ID.MAX_RECORD, 
                        valuesList.Length);
            }
         
            // The object starts with every field at its default. Instance fills it next.
            Tab_DailyStaminaGet this_instance = new  Tab_DailyStaminaGet();
 
            // Instance writes into the new object through the ref parameter. The object goes back
            // to the reader only when Instance returns true; otherwise null is returned.
            if (Tab_DailyStaminaGet.Instance(valuesList, ref this_instance))
            {
                return this_instance;   
            }

            return null;
        }

        /// <summary>
        /// Copies each mapped column into its field. Each line reads by enum position, so the order
        /// of assignments need not follow the column order.
        /// </summary>
        static private bool Instance(string[] valuesList, ref Tab_DailyStaminaGet sTable)
        {
            sTable.m_Begin = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BEGIN ]); 
            sTable.m_BornAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BORNANIMID ]); 
            sTable.m_End = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_END ]); 
            sTable.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID ]); 
            sTable.m_NoneAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NONEANIMID ]); 
            sTable.m_OverTimeCost = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OVERTIMECOST ]); 
            sTable.m_PickAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PICKANIMID ]); 
            sTable.m_Stamina = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STAMINA ]); 
            sTable.m_StaminajFakeId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STAMINAJFAKEID ]); 
            // Tip is copied as the raw string. Every other column goes through
            // TableManager.ConvertToInt32.
            sTable.m_Tip = valuesList[(int)_ID.ID_TIP ]; 
            sTable.m_TreeBornAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TREEBORNANIMID ]); 
            sTable.m_TreeFakeObjId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TREEFAKEOBJID ]); 
            sTable.m_TreeNoneAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TREENONEANIMID ]); 
            sTable.m_TreePickAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TREEPICKANIMID ]); 
            sTable.m_TreeWaitAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TREEWAITANIMID ]); 
            sTable.m_WaitAnimId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_WAITANIMID ]); 
            return true;
        }
    }
}
