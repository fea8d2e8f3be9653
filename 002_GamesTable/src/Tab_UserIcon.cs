/*
 * Turns each row of the user icon table file into a read-only record of an id, an icon path string
 * and an int mark. LoadTable passes the file path, SerializableTable as the row parser and the
 * caller's dictionary to TableManager.ReaderPList, and throws on a failed read. SerializableTable
 * requires exactly MAX_RECORD cells before it reads cells 0, 2 and 3.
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
    public class Tab_UserIcon
    {
        private const string TAB_FILE_DATA = "Table/UserIcon.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// ID_ICON is pinned to 2, so cell 1 is skipped but still counted toward the row width.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[ID]
            ID_ICON = 2,                           //[图标路径]
            ID_MARK,                           //["0 表示该 ID 无选框 1 表示有选框 ]"]

            /// <summary>
            /// Equals 4, the required cell count of a row.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        /// <summary>
        /// Cell 2, kept as the raw string with no conversion.
        /// </summary>
        private String m_Icon = default(string);     //[图标路径]
        public string Icon
        {
            get
            {
                return m_Icon;
            }

        }
        private int m_Id = 0;     //[ID]
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        /// <summary>
        /// Cell 3, stored as parsed. Nothing here limits it to the two values the column note
        /// describes.
        /// </summary>
        private int m_Mark = 0;     //["0 表示该 ID 无选框 1 表示有选框 ]"]
        public int Mark
        {
            get
            {
                return m_Mark;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_UserIcon> tj;
        /// <summary>
        /// Returns true or throws a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_UserIcon>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_UserIcon>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_UserIcon SerializableTable(string[] valuesList, int skey)
        {
            // A row of any length other than 4 throws before any index is read.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_UserIcon tab = new Tab_UserIcon();
            {
                tab.m_Icon = valuesList[(int)_ID.ID_ICON];
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                tab.m_Mark = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MARK]);

            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
