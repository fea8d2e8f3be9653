/*
 * Loads the DrawCardRobot tab file into records made of an id and two text values. LoadTable
 * passes the path, SerializableTable and the caller's dictionary to TableManager.ReaderPList, and
 * throws a TableException if that call returns false. SerializableTable accepts a row only when it
 * holds exactly MAX_RECORD values. It converts column 0 to int and stores the name and bubble
 * columns as their raw strings.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraLogger;

namespace Games
{
    namespace Table
    {
        /// <summary>
        /// Tab_DrawCardRobot
        /// </summary>
        [Serializable]
        public class Tab_DrawCardRobot
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardRobot.txt";
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, name=2, bubble=3
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column 1 has no member and is skipped. MAX_RECORD comes to 3 + 1 = 4, so every
                /// row still needs four values.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_NAME				=2, //name
                ID_BUBBLE				=3, //bubble
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// name
            /// </summary>
            string m_Name;
            /// <summary>
            /// bubble
            /// </summary>
            string m_Bubble;
            /// <summary>
            /// Tab_DrawCardRobot
            /// </summary>
            public Tab_DrawCardRobot()
            {
            }
            /// <summary>
            /// id
            /// </summary>
            public int Id
            {
                get { return m_Id; }
            }
            /// <summary>
            /// name
            /// </summary>
            public string Name
            {
                get { return m_Name; }
            }
            /// <summary>
            /// bubble
            /// </summary>
            public string Bubble
            {
                get { return m_Bubble; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardRobot>> _tab)
            {
                // Success returns true; failure throws, never false.
                if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                {
                    throw (TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
                }
                return true;
            }
            /// <summary>
            /// 从表格式化数据
            /// </summary>
            /// <param name="valuesList"></param>
            /// <param name="skey"></param>
            /// <returns></returns>
            public static Tab_DrawCardRobot SerializableTable(string[] valuesList, int skey)
            {
                // A row of 3 or 5 values throws with the file name and both counts.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardRobot rd = new Tab_DrawCardRobot();
                // Only the id is converted; name and bubble keep the cell text as it is. Each line
                // reads its own column, so the order of the three does not matter.
                rd.m_Bubble		=valuesList[(int)_ID.ID_BUBBLE];
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                rd.m_Name		=valuesList[(int)_ID.ID_NAME];
                return rd;
            }
        }
    }
}
