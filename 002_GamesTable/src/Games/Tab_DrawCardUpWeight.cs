/*
 * Loads the DrawCardUpWeight tab file into records of an id, a probability kept as text and a card
 * id. LoadTable passes the path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException when that call returns false.
 * SerializableTable accepts only rows of exactly MAX_RECORD values. It converts columns 0 and 3 to
 * int and stores column 2 as the raw cell string.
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
        /// Tab_DrawCardUpWeight
        /// </summary>
        [Serializable]
        public class Tab_DrawCardUpWeight
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardUpWeight.txt";
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, probability=2, card_id=3
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column 1 is not mapped and is never read. MAX_RECORD is 3 + 1 = 4.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_PROBABILITY				=2, //probability
                ID_CARDID				=3, //card_id
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// probability
            /// </summary>
            string m_Probability;
            /// <summary>
            /// card_id
            /// </summary>
            int m_CardID;
            /// <summary>
            /// Tab_DrawCardUpWeight
            /// </summary>
            public Tab_DrawCardUpWeight()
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
            /// probability
            /// </summary>
            public string Probability
            {
                // Returns the cell text from column 2 unchanged; no numeric conversion or range
                // check happens in this class.
                get { return m_Probability; }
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
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardUpWeight>> _tab)
            {
                // Either true or a thrown TableException; false is never returned.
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
            public static Tab_DrawCardUpWeight SerializableTable(string[] valuesList, int skey)
            {
                // For example, a three-value row throws with the file name, 4 and 3.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardUpWeight rd = new Tab_DrawCardUpWeight();
                // Card id and id are converted with TableManager.ConvertToInt32, while probability
                // stays a string. Each line reads its own column, so their order is free.
                rd.m_CardID		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDID]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                rd.m_Probability		=valuesList[(int)_ID.ID_PROBABILITY];
                return rd;
            }
        }
    }
}
