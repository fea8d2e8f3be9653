/*
 * Parses the mission table into records holding an ID, name, description, icon, a mission-logic
 * type and two integer parameters. LoadTable gives TableManager.ReaderPList the table path,
 * SerializableTable as the per-row parser and the caller's dictionary. SerializableTable demands
 * exactly eight columns. It keeps the three text columns as strings and converts the rest with
 * ConvertToInt32. The two parameters are read by index rather than through named properties.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_Mission
    {
        private const string TAB_FILE_DATA = "Table/Mission.txt";

        /// <summary>
        /// Column 1 is skipped but counted in MAX_RECORD = 8. PARAM_0 and PARAM_1, in columns 6 and
        /// 7, become m_Param[0] and m_Param[1].
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_DESC = 3,
            ID_ICON = 4,
            ID_MISLOGIC = 5,
            ID_PARAM_0 = 6,
            ID_PARAM_1 = 7,
            MAX_RECORD = 8,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*ID*/
        private int m_Id;
        /*名称*/
        private string m_Name;
        /*描述*/
        private string m_Desc;
        /*图标*/
        private string m_Icon;
        /*任务类型*/
        private int m_MisLogic;
        /*参数*/
        private int[] m_Param = new int[2];

        /*ID*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*名称*/
        public string Name 
        {
            get
            {
                return m_Name;
            }
        }
        /*描述*/
        public string Desc 
        {
            get
            {
                return m_Desc;
            }
        }
        /*图标*/
        public string Icon 
        {
            get
            {
                return m_Icon;
            }
        }
        /*任务类型*/
        public int MisLogic 
        {
            get
            {
                return m_MisLogic;
            }
        }
        /// <summary>
        /// Fixed at 2, the length of m_Param.
        /// </summary>
        public int getParamCount()
        {
            return 2;
        }
        /// <summary>
        /// Only 0 and 1 are valid, so GetParambyIndex(1) returns the value from column 7. Any other
        /// index returns -1.
        /// </summary>
        public int GetParambyIndex(int idx)
        {
            if(idx>=0 && idx<2)
                return m_Param[idx];
            return (int)(-1);
        }

        /// <summary>
        /// Returns true whenever it returns. If ReaderPList fails, a TableException naming the file
        /// is thrown instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Mission>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Mission>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Rejects rows that are not exactly eight cells long before anything is assigned.
        /// </summary>
        public static Tab_Mission SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_Mission _values = new Tab_Mission();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Name, description and icon are text cells kept as read. Only MisLogic and the
            // parameters are converted.
            _values.m_Name = valuesList[(int)_ID.ID_NAME];
            _values.m_Desc = valuesList[(int)_ID.ID_DESC];
            _values.m_Icon = valuesList[(int)_ID.ID_ICON];
            _values.m_MisLogic = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MISLOGIC]);
            _values.m_Param[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_0]);
            _values.m_Param[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PARAM_1]);
            return _values;
        }
    }

    #endregion
}
