/*
 * Turns each row of the mentor task pool table into a record that outside code can only read.
 * LoadTable passes the table path, SerializableTable as the per-row parser and the caller's
 * dictionary to TableManager.ReaderPList. SerializableTable checks the column count first, then
 * copies each column named by the _ID enum into its field. Text cells are stored as given, and
 * numeric cells are converted with TableManager.ConvertToInt32. The four need parameters are read
 * through an index accessor that checks its range, instead of through separate properties.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MentorTaskPool
    {
        private const string TAB_FILE_DATA = "Table/MentorTaskPool.txt";

        /// <summary>
        /// Column positions within a row. MAX_RECORD is the exact number of columns a row must
        /// have. No member has the value 1, so column 1 is never read, but it still counts toward
        /// the ten.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_MASTERDESC = 2,
            ID_TEAMHELPDESC = 3,
            ID_INEVITABLE = 4,
            ID_CLASSID = 5,
            ID_NEEDPARAM1 = 6,
            ID_NEEDPARAM2 = 7,
            ID_NEEDPARAM3 = 8,
            ID_NEEDPARAM4 = 9,
            MAX_RECORD = 10,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*师傅任务描述*/
        private string m_MasterDesc;
        /*团组劝学表情*/
        private string m_TeamHelpDesc;
        /*是否必须完成*/
        private int m_Inevitable;
        /*任务分类*/
        private int m_ClassId;
        /*需要参数1*/
        private int[] m_NeedParam = new int[4];

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*师傅任务描述*/
        public string MasterDesc 
        {
            get
            {
                return m_MasterDesc;
            }
        }
        /// <summary>
        /// Fixed at 4. This matches the length of m_NeedParam and the bound tested in
        /// GetNeedParambyIndex.
        /// </summary>
        public int getNeedParamCount()
        {
            return 4;
        }
        /// <summary>
        /// Indexes 0..3 return the values read from columns 6..9, so index 2 gives column 8. Any
        /// other index returns -1, which a caller cannot tell apart from a -1 stored in the table.
        /// </summary>
        public int GetNeedParambyIndex(int idx)
        {
            if(idx>=0 && idx<4)
                return m_NeedParam[idx];
            return (int)(-1);
        }
        /*团组劝学表情*/
        public string TeamHelpDesc 
        {
            get
            {
                return m_TeamHelpDesc;
            }
        }
        /*是否必须完成*/
        public int Inevitable 
        {
            get
            {
                return m_Inevitable;
            }
        }
        /*任务分类*/
        public int ClassId 
        {
            get
            {
                return m_ClassId;
            }
        }

        /// <summary>
        /// Returns true whenever it returns at all. A false result from ReaderPList is turned into
        /// a TableException that names the file, so callers handle failure by catching, not by
        /// testing the result.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MentorTaskPool>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MentorTaskPool>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Builds one record from a row that has already been split into cells. If the row has any
        /// length other than MAX_RECORD, it throws before a record is created. This way a file
        /// whose columns changed without a matching change to _ID fails at load time instead of
        /// filling fields from shifted columns.
        /// </summary>
        public static Tab_MentorTaskPool SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MentorTaskPool _values = new Tab_MentorTaskPool();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // The two description cells are text and are stored without conversion. Only numeric
            // cells go through ConvertToInt32.
            _values.m_MasterDesc = valuesList[(int)_ID.ID_MASTERDESC];
            _values.m_TeamHelpDesc = valuesList[(int)_ID.ID_TEAMHELPDESC];
            _values.m_Inevitable = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INEVITABLE]);
            _values.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
            _values.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
            _values.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
            _values.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
            _values.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);
            return _values;
        }
    }

    #endregion
}
