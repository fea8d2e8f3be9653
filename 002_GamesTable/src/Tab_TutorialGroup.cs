/*
 * Turns each row of the tutorial group table file into a read-only record of four ints and one
 * string. LoadTable passes the file path, SerializableTable as the row parser and the caller's
 * dictionary to TableManager.ReaderPList, and throws if the read fails. SerializableTable requires
 * exactly MAX_RECORD cells and then reads each cell by its _ID index.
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
    public class Tab_TutorialGroup
    {
        private const string TAB_FILE_DATA = "Table/TutorialGroup.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// ID_ID is 0, and ID_GROUPID is pinned to 2, so cell 1 is skipped but still counts
            /// toward the width. Cells 2 to 5 hold the group id, group step, event name and log
            /// step.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[标识ID]
            ID_GROUPID = 2,                           //[流程ID]
            ID_GROUPSTEP,                           //[流程阶段]
            ID_EVENTNAME,                           //[事件]
            ID_LOGSTEP,                             //[打点步数]

            /// <summary>
            /// Equals 6, the required cell count for a row.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        /// <summary>
        /// Cell 4, kept as the raw string. It is the only field that is not parsed as an int.
        /// </summary>
        private String m_EventName = default(string);     //[事件]
        public string EventName
        {
            get
            {
                return m_EventName;
            }
        }
        private int m_GroupId = 0;     //[流程ID]
        public int GroupId
        {
            get
            {
                return m_GroupId;
            }
        }
        /// <summary>
        /// Cell 3, parsed as an int.
        /// </summary>
        private int m_GroupStep = 0;     //[流程阶段]
        public int GroupStep
        {
            get
            {
                return m_GroupStep;
            }
        }
        private int m_Id = 0;     //[标识ID]
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        /// <summary>
        /// Cell 5, the last column.
        /// </summary>
        private int m_LogStep = 0;     //[步数]
        public int LogStep
        {
            get
            {
                return m_LogStep;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_TutorialGroup> tg;
        /// <summary>
        /// Returns true or throws a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_TutorialGroup>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TutorialGroup>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_TutorialGroup SerializableTable(string[] valuesList, int skey)
        {
            // A row of any length other than 6 throws before any cell is read, which keeps indexes
            // 0 to 5 in range.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_TutorialGroup tab = new Tab_TutorialGroup();
            {
                tab.m_EventName = valuesList[(int)_ID.ID_EVENTNAME];
                tab.m_GroupId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPID]);
                tab.m_GroupStep = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPSTEP]);
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                tab.m_LogStep = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOGSTEP]);
            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
