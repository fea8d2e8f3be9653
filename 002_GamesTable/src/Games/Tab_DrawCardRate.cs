/*
 * Turns each row of the draw-card rate file into a read-only record of id, card id, probability
 * and type. LoadTable hands the path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException on a false result. SerializableTable
 * requires exactly MAX_RECORD values per row. It converts the id, card id and type columns to int
 * and keeps probability as the raw cell string, so any numeric reading of it is left to whoever
 * uses the record.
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
        /// Tab_DrawCardRate
        /// </summary>
        [Serializable]
        public class Tab_DrawCardRate
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardRate.txt";
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, card_id=2, probability=3, type=4
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column 1 is not mapped and is never read. MAX_RECORD comes to 4 + 1 = 5.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_CARDID				=2, //card_id
                ID_PROBABILITY				=3, //probability
                ID_TYPE				=4, //type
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
            /// probability
            /// </summary>
            string m_Probability;
            /// <summary>
            /// type
            /// </summary>
            int m_Type;
            /// <summary>
            /// Tab_DrawCardRate
            /// </summary>
            public Tab_DrawCardRate()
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
            /// probability
            /// </summary>
            public string Probability
            {
                // Returns the probability text exactly as it appeared in column 3; this class does
                // no parsing or range check on it.
                get { return m_Probability; }
            }
            /// <summary>
            /// type
            /// </summary>
            public int Type
            {
                get { return m_Type; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardRate>> _tab)
            {
                // Returns true or throws; callers never get false.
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
            public static Tab_DrawCardRate SerializableTable(string[] valuesList, int skey)
            {
                // Any row whose length is not 5 throws before a record is made, with the file name
                // and both counts.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardRate rd = new Tab_DrawCardRate();
                // Columns 2, 0 and 4 go through TableManager.ConvertToInt32. Each assignment reads
                // a separate column, so their order does not matter.
                rd.m_CardID		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDID]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                rd.m_Probability		=valuesList[(int)_ID.ID_PROBABILITY];
                rd.m_Type		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
                return rd;
            }
        }
    }
}
