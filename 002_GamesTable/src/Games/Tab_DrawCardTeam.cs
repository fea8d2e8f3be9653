/*
 * Reads the DrawCardTeam tab file into records that hold an id from column 0 and a card id from
 * column 2. LoadTable gives the path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and turns a false result into a thrown TableException.
 * SerializableTable refuses any row whose length differs from MAX_RECORD and converts both used
 * columns with TableManager.ConvertToInt32. The properties only read the stored values.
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
        /// Tab_DrawCardTeam
        /// </summary>
        [Serializable]
        public class Tab_DrawCardTeam
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardTeam.txt";
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, card_id=2
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// No member maps to column 1, so that cell is ignored. MAX_RECORD is 2 + 1 = 3,
                /// the exact row length required.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_CARDID				=2, //card_id
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// card_id
            /// </summary>
            int m_CardID;
            /// <summary>
            /// Tab_DrawCardTeam
            /// </summary>
            public Tab_DrawCardTeam()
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
            /// card_id
            /// </summary>
            public int CardID
            {
                get { return m_CardID; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardTeam>> _tab)
            {
                // Gives true or an exception; a false from ReaderPList is never passed on.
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
            public static Tab_DrawCardTeam SerializableTable(string[] valuesList, int skey)
            {
                // For example, a four-value row throws with the file name, 3 and 4, and no record
                // is built.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardTeam rd = new Tab_DrawCardTeam();
                // The two assignments read different columns, so swapping them changes nothing.
                rd.m_CardID		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDID]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                return rd;
            }
        }
    }
}
