/*
 * Holds one row of the activity table from Table/Activity.txt, together with the static loader for
 * it. LoadTable passes the path and SerializableTable to TableManager.ReaderPList and throws a
 * TableException on failure. SerializableTable accepts only rows of exactly MAX_RECORD fields. It
 * keeps name, path and tag as raw text, while id, logic type, priority and param go through
 * TableManager.ConvertToInt32.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_Activity
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/Activity.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 is skipped. MAX_RECORD follows ID_PARAM (7), giving 8 required fields of
            /// which 7 are read.
            /// </summary>
            ID_ID = 0,
            ID_LOGICTYPE = 2,
            ID_NAME = 3,
            ID_PATH = 4,
            ID_TAG = 5,
            ID_PRIORITY = 6,
            ID_PARAM = 7,
            MAX_RECORD,
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_LogicType;
        public int LogicType
        {
            get {
                return m_LogicType;
            }
        }

        private string m_Name;
        public string Name
        {
            get {
                return m_Name;
            }
        }

        private int m_Param;
        public int Param
        {
            get {
                return m_Param;
            }
        }

        private string m_Path;
        public string Path
        {
            get {
                return m_Path;
            }
        }

        private int m_Priority;
        public int Priority
        {
            get {
                return m_Priority;
            }
        }

        private string m_Tag;
        public string Tag
        {
            get {
                return m_Tag;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_Activity> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_Activity>(GetInstanceFile(), (SerializableTable<Tab_Activity>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_Activity SerializableTable(string[] valuesList, int skey)
        {
            
            // Checked first so that no fixed index below can run past a short line.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_Activity._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_Activity _item = new Tab_Activity();
			// Fields are assigned in name order; each reads a fixed column, so their order has no
			// effect.
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_Activity._ID.ID_ID]);
			_item.m_LogicType = TableManager.ConvertToInt32(valuesList[(int)Tab_Activity._ID.ID_LOGICTYPE]);
			// The three text columns are assigned unconverted.
			_item.m_Name = valuesList[(int)Tab_Activity._ID.ID_NAME];
			_item.m_Param = TableManager.ConvertToInt32(valuesList[(int)Tab_Activity._ID.ID_PARAM]);
			_item.m_Path = valuesList[(int)Tab_Activity._ID.ID_PATH];
			_item.m_Priority = TableManager.ConvertToInt32(valuesList[(int)Tab_Activity._ID.ID_PRIORITY]);
			_item.m_Tag = valuesList[(int)Tab_Activity._ID.ID_TAG];

			return _item;
            
        }

    }

}
