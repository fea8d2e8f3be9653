/*
 * Holds one row of the ActivityDailySign table from Table/ActivityDailySign.txt: an id, a drop id,
 * and a single item id with its count, all integers. LoadTable passes the path and
 * SerializableTable to TableManager.ReaderPList and throws a TableException if the read fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ActivityDailySign
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/ActivityDailySign.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 is skipped. MAX_RECORD follows ID_ITEMCOUNT (4), so each row needs 5
            /// fields while only 4 are read.
            /// </summary>
            ID_ID = 0,
            ID_DROPID = 2,
            ID_ITEMID = 3,
            ID_ITEMCOUNT = 4,
            MAX_RECORD,
        }

        private int m_DropId;
        public int DropId
        {
            get {
                return m_DropId;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_ItemCount;
        public int ItemCount
        {
            get {
                return m_ItemCount;
            }
        }

        private int m_ItemId;
        public int ItemId
        {
            get {
                return m_ItemId;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_ActivityDailySign> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_ActivityDailySign>(GetInstanceFile(), (SerializableTable<Tab_ActivityDailySign>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_ActivityDailySign SerializableTable(string[] valuesList, int skey)
        {
            
            // A line of any other length throws here, before the fixed indices below are read.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_ActivityDailySign._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_ActivityDailySign _item = new Tab_ActivityDailySign();
			// Each assignment reads a fixed column, so the name order used here does not depend on
			// column order.
			_item.m_DropId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySign._ID.ID_DROPID]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySign._ID.ID_ID]);
			_item.m_ItemCount = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySign._ID.ID_ITEMCOUNT]);
			_item.m_ItemId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySign._ID.ID_ITEMID]);

			return _item;
            
        }

    }

}
