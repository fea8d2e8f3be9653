/*
 * Reads rows of the string filter table into Tab_StrFilter items through TableManager.ReaderPList,
 * with SerializableTable checking that a row has exactly seven fields and converting it. An item
 * keeps the word as given and four integer flags, one for each filter kind. GetIsTypebyIndex
 * returns the flag for 0 to 3 and -1 otherwise.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One filtered word and, for each kind of filter (STRFILTER_TYPE), 1 when the word is filtered
    /// there.
    /// </summary>
    [System.Serializable]
    public class Tab_StrFilter
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/StrFilter.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// Column 1 is not read, though it counts toward MAX_RECORD, which is 7.
            /// </summary>
            ID_WORD = 2,
            ID_ISTYPE_0 = 3,
            ID_ISTYPE_1 = 4,
            ID_ISTYPE_2 = 5,
            ID_ISTYPE_3 = 6,
            MAX_RECORD,
        }

        /// <summary>
        /// Indexed by filter kind: index 0 comes from column 3 and index 3 from column 6.
        /// </summary>
        private int[] m_IsType = new int[4];
        public int GetIsTypebyIndex(int idx)
        {
            if( idx >= 0 && idx < 4 ){
                return m_IsType[idx];
            }
            return -1;
        }

        private string m_Word;
        public string Word
        {
            get {
                return m_Word;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_StrFilter> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_StrFilter>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_StrFilter SerializableTable(string[] valuesList, int skey)
        {
            // A row with more or fewer than seven fields stops the whole load with a
            // TableException.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_StrFilter._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_StrFilter _item = new Tab_StrFilter();
            _item.m_IsType[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_StrFilter._ID.ID_ISTYPE_0]);
            _item.m_IsType[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_StrFilter._ID.ID_ISTYPE_1]);
            _item.m_IsType[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_StrFilter._ID.ID_ISTYPE_2]);
            _item.m_IsType[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_StrFilter._ID.ID_ISTYPE_3]);
            // The word is taken as the raw field, with no conversion or trimming here.
            _item.m_Word = valuesList[(int)Tab_StrFilter._ID.ID_WORD];

            return _item;
        }

    }

}
