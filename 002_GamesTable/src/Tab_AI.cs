/*
 * Holds one row of the AI table from Table/AI.txt, together with the static code that loads it.
 * LoadTable passes the file path, SerializableTable as the row builder, and the caller's
 * dictionary to TableManager.ReaderPList, and turns a failed read into a TableException.
 * SerializableTable checks that a row has exactly MAX_RECORD fields. It then converts every column
 * it reads with TableManager.ConvertToInt32, gathering eight param columns into one array that is
 * read through a bounded getter.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_AI
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/AI.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Values are field positions within a row. Position 1 has no entry and is never read,
            /// but it must still be present for the length check to pass.
            /// </summary>
            ID_ID = 0,
            ID_EXTENDLOGIC = 2,
            ID_SMARTCHANCE = 3,
            ID_PARAM_0 = 4,
            ID_PARAM_1 = 5,
            ID_PARAM_2 = 6,
            ID_PARAM_3 = 7,
            ID_PARAM_4 = 8,
            ID_PARAM_5 = 9,
            ID_PARAM_6 = 10,
            ID_PARAM_7 = 11,
            /// <summary>
            /// MAX_RECORD follows ID_PARAM_7 (11), so it equals 12, the exact number of fields
            /// every row must have.
            /// </summary>
            MAX_RECORD,
        }

        private int m_ExtendLogic;
        public int ExtendLogic
        {
            get {
                return m_ExtendLogic;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        /// <summary>
        /// The eight params come from columns 4 through 11 in order. The array is allocated here so
        /// that SerializableTable can write straight into its slots.
        /// </summary>
        private int[] m_Param = new int[8];
        public int getParamCount()
        {
            return 8;
        }
        /// <summary>
        /// Returns the param for idx 0 to 7 and -1 for any other index; for example, idx 8 returns
        /// -1. A stored -1 looks the same, so callers should loop only up to getParamCount().
        /// </summary>
        public int GetParambyIndex(int idx)
        {
            if( idx >= 0 && idx < 8 ){
                return m_Param[idx];
            }
            return -1;
        }


        private int m_SmartChance;
        public int SmartChance
        {
            get {
                return m_SmartChance;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_AI> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_AI>(GetInstanceFile(), (SerializableTable<Tab_AI>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		/// <summary>
		/// Builds one row from a line's fields. LoadTable hands this method to ReaderPList as its
		/// SerializableTable delegate.
		/// </summary>
		public static Tab_AI SerializableTable(string[] valuesList, int skey)
        {
            
            // The check runs before any indexing, so a short line fails here with a TableException
            // naming the file rather than with an index error below. A line with extra fields is
            // rejected as well.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_AI._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_AI _item = new Tab_AI();
			// Fields are assigned in name order, not column order. Each line reads a fixed index,
			// so reordering these lines has no effect.
			_item.m_ExtendLogic = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_EXTENDLOGIC]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_ID]);
			_item.m_Param[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_0]);
			_item.m_Param[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_1]);
			_item.m_Param[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_2]);
			_item.m_Param[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_3]);
			_item.m_Param[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_4]);
			_item.m_Param[5] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_5]);
			_item.m_Param[6] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_6]);
			_item.m_Param[7] = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_PARAM_7]);
			_item.m_SmartChance = TableManager.ConvertToInt32(valuesList[(int)Tab_AI._ID.ID_SMARTCHANCE]);

			return _item;
            
        }

    }

}
