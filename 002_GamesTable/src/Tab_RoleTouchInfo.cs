/*
 * Describes one row of the RoleTouchInfo table file: an integer id plus two text cells, TipsPic
 * and Icon, kept exactly as read. LoadTable passes SerializableTable to TableManager.ReaderPList
 * as the row parser. A row is rejected unless it has exactly four cells.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RoleTouchInfo
    {
        private const string TAB_FILE_DATA = "Table/RoleTouchInfo.txt";

        private string m_Icon;
        private int m_Id;
        private string m_TipsPic;

        public Tab_RoleTouchInfo()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        public string Icon { get { return m_Icon; } }
        public int Id { get { return m_Id; } }
        public string TipsPic { get { return m_TipsPic; } }

        /// <summary>
        /// Returns true on success or throws a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RoleTouchInfo>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RoleTouchInfo>(Tab_RoleTouchInfo.GetInstanceFile(), Tab_RoleTouchInfo.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RoleTouchInfo.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RoleTouchInfo SerializableTable(string[] valuesList, int skey)
        {
            // The four-cell check comes before indexing, so reading column 3 below cannot go past
            // the end of valuesList.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RoleTouchInfo.GetInstanceFile(), Tab_RoleTouchInfo._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RoleTouchInfo _data = new Tab_RoleTouchInfo();
            // Icon comes from column 3 and TipsPic from column 2, both copied without conversion;
            // only Id is parsed as a number. Column 1 is not read.
            _data.m_Icon = valuesList[ 3];
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            _data.m_TipsPic = valuesList[ 2];
            return _data;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//ID
            ID_TIPSPIC = 2,//提示大图
            ID_ICON = 3,//头像小图

            MAX_RECORD = 4
        }
    }
}
