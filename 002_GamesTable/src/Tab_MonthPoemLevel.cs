/*
 * Reads the monthly poem level table, in which each row gives a level and the score needed to
 * reach it. LoadTable hands the table path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList. SerializableTable accepts only four-column rows and converts the ID,
 * level and required score to ints.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MonthPoemLevel
    {
        private const string TAB_FILE_DATA = "Table/MonthPoemLevel.txt";

        /// <summary>
        /// Column 1 has no member and is never read, but it counts toward MAX_RECORD = 4.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_LEVEL = 2,
            ID_REQSCORE = 3,
            MAX_RECORD = 4,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*级别*/
        private int m_Level;
        /*等级达成所需要积分*/
        private int m_ReqScore;

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*级别*/
        public int Level 
        {
            get
            {
                return m_Level;
            }
        }
        /*等级达成所需要积分*/
        public int ReqScore 
        {
            get
            {
                return m_ReqScore;
            }
        }

        /// <summary>
        /// Returns true whenever it returns. A failed read throws a TableException that names the
        /// file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MonthPoemLevel>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MonthPoemLevel>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Throws on any row that is not exactly four cells long, before a record is created.
        /// </summary>
        public static Tab_MonthPoemLevel SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MonthPoemLevel _values = new Tab_MonthPoemLevel();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Level and ReqScore are stored as separate values. This class does not check how
            // levels and scores are ordered across rows.
            _values.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
            _values.m_ReqScore = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQSCORE]);
            return _values;
        }
    }

    #endregion
}
