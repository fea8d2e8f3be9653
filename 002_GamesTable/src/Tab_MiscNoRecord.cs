/*
 * Maps each row of the MiscNoRecord table to a record holding an ID and one integer column.
 * LoadTable passes the table path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList. SerializableTable accepts only rows of exactly three columns and
 * converts both mapped cells to ints.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MiscNoRecord
    {
        private const string TAB_FILE_DATA = "Table/MiscNoRecord.txt";

        /// <summary>
        /// Column 1 has no member and is never read, but MAX_RECORD = 3 counts it.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NOUSE = 2,
            MAX_RECORD = 3,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*NoUse*/
        private int m_NoUse;

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*NoUse*/
        public int NoUse 
        {
            get
            {
                return m_NoUse;
            }
        }

        /// <summary>
        /// Returns true whenever it returns. A failed read is reported by throwing a
        /// TableException, not by returning false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MiscNoRecord>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MiscNoRecord>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// A row of two or four cells throws before any record is built, so every record comes from
        /// a full three-column row.
        /// </summary>
        public static Tab_MiscNoRecord SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MiscNoRecord _values = new Tab_MiscNoRecord();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_NoUse = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOUSE]);
            return _values;
        }
    }

    #endregion
}
