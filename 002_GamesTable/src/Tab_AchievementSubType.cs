/*
 * Holds one row of the achievement subtype table from Table/AchievementSubType.txt: an integer id,
 * a subtype name kept as raw text, and an achievement type converted to an integer. LoadTable
 * hands the path and SerializableTable to TableManager.ReaderPList and throws a TableException if
 * the read fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_AchievementSubType
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/AchievementSubType.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 is skipped, so a row needs 4 fields (MAX_RECORD) even though only 3 are
            /// read.
            /// </summary>
            ID_ID = 0,
            ID_SUBTYPENAME = 2,
            ID_ACHIEVEMENTTYPE = 3,
            MAX_RECORD,
        }

        private int m_AchievementType;
        public int AchievementType
        {
            get {
                return m_AchievementType;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private string m_SubTypeName;
        public string SubTypeName
        {
            get {
                return m_SubTypeName;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_AchievementSubType> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_AchievementSubType>(GetInstanceFile(), (SerializableTable<Tab_AchievementSubType>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_AchievementSubType SerializableTable(string[] valuesList, int skey)
        {
            
            // Any other field count throws before indexing. For example, a 3-field line fails here
            // instead of reading past its end at column 3.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_AchievementSubType._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_AchievementSubType _item = new Tab_AchievementSubType();
			_item.m_AchievementType = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementSubType._ID.ID_ACHIEVEMENTTYPE]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementSubType._ID.ID_ID]);
			// Stored without conversion, unlike the two integer columns.
			_item.m_SubTypeName = valuesList[(int)Tab_AchievementSubType._ID.ID_SUBTYPENAME];

			return _item;
            
        }

    }

}
