/*
 * Turns each row of the video table file into a read-only record of an int id and a name string.
 * LoadTable passes the file path, SerializableTable as the row parser and the caller's dictionary
 * to TableManager.ReaderPList, and throws on a failed read. SerializableTable accepts only rows of
 * exactly MAX_RECORD cells and reads cells 0 and 2.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
///////////////////////////////////////////////////////////////////////////////////////////////
//此文件由工具自动生成,请不要随意更改，否则会被覆盖
//如果有需要扩展或修改的,请新建一个类继承自本类实现
///////////////////////////////////////////////////////////////////////////////////////////////

namespace Games.Table
{
    ///////////////////////////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class Tab_Video
    {
        private const string TAB_FILE_DATA = "Table/Video.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// ID_NAME is pinned to 2, so cell 1 is never read but still counts toward the width.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[标识ID]
            ID_NAME = 2,                          //[名称]

            /// <summary>
            /// Equals 3, so a row must have exactly three cells even though only two are used.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        private int m_Id = 0;     //[标识ID]
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        /// <summary>
        /// Cell 2, kept as the raw string.
        /// </summary>
        private string m_Name = default(string);     //[名称]
        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_Video> tk;
        /// <summary>
        /// Returns true or throws a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Video>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Video>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_Video SerializableTable(string[] valuesList, int skey)
        {
            // Any row that is not exactly 3 cells long throws here, which keeps index 2 in range.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_Video tab = new Tab_Video();
            {
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                tab.m_Name = valuesList[(int)_ID.ID_NAME];

            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
