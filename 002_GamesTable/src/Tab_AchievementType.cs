/*
 * Holds one row of the achievement type table from Table/AchievementType.txt: an integer id and a
 * type name kept as raw text. It loads the table through TableManager.ReaderPList and throws a
 * TableException when the read fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_AchievementType
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/AchievementType.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// MAX_RECORD resolves to 3 because it follows ID_TYPENAME (2). Position 1 is never
            /// read but must be present.
            /// </summary>
            ID_ID = 0,
            ID_TYPENAME = 2,
            MAX_RECORD,
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private string m_TypeName;
        public string TypeName
        {
            get {
                return m_TypeName;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_AchievementType> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_AchievementType>(GetInstanceFile(), (SerializableTable<Tab_AchievementType>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_AchievementType SerializableTable(string[] valuesList, int skey)
        {
            
            // Rows with any field count other than 3 throw here, before any indexing.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_AchievementType._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_AchievementType _item = new Tab_AchievementType();
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementType._ID.ID_ID]);
			_item.m_TypeName = valuesList[(int)Tab_AchievementType._ID.ID_TYPENAME];

			return _item;
            
        }

    }

}
