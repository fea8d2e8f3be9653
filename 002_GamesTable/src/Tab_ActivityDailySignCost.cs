/*
 * Holds one row of the ActivityDailySignCost table from Table/ActivityDailySignCost.txt: three
 * integers read as id, point and gold. It loads the table through TableManager.ReaderPList, and
 * LoadTable turns a failed read into a TableException.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ActivityDailySignCost
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/ActivityDailySignCost.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 is skipped. MAX_RECORD follows ID_GOLD (3), so each row needs 4 fields
            /// while only 3 are read.
            /// </summary>
            ID_ID = 0,
            ID_POINT = 2,
            ID_GOLD = 3,
            MAX_RECORD,
        }

        private int m_Gold;
        public int Gold
        {
            get {
                return m_Gold;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_Point;
        public int Point
        {
            get {
                return m_Point;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_ActivityDailySignCost> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_ActivityDailySignCost>(GetInstanceFile(), (SerializableTable<Tab_ActivityDailySignCost>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_ActivityDailySignCost SerializableTable(string[] valuesList, int skey)
        {
            
            // Checked before indexing. For example, a 3-field line throws here rather than failing
            // when column 3 is read.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_ActivityDailySignCost._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_ActivityDailySignCost _item = new Tab_ActivityDailySignCost();
			_item.m_Gold = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignCost._ID.ID_GOLD]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignCost._ID.ID_ID]);
			_item.m_Point = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignCost._ID.ID_POINT]);

			return _item;
            
        }

    }

}
