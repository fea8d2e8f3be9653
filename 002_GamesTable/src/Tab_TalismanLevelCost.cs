/*
 * Turns each row of the TalismanLevelCost table into a read-only record holding an item count and
 * a coin amount under an id. LoadTable hands SerializableTable to TableManager.ReaderPList, which
 * fills the caller's dictionary, and throws TableException if the reader fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_TalismanLevelCost
    {
        private const string TAB_FILE_DATA = "Table/TalismanLevelCost.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_Coin;
        public int Coin { get { return m_Coin; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_ItemCount;
        public int ItemCount { get { return m_ItemCount; } }

        /// <summary>
        /// Four columns: id at 0, item count at 2 and coin at 3. Column 1 is counted in MAX_RECORD
        /// but never read.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_ITEMCOUNT = 2,
            ID_COIN = 3,
            MAX_RECORD = 4
        }

        public static bool LoadTable(Dictionary<int, List<Tab_TalismanLevelCost>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TalismanLevelCost>(Tab_TalismanLevelCost.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_TalismanLevelCost.GetInstanceFile());
            }
            return true;
        }

        public static Tab_TalismanLevelCost SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly four values. For example, a three-value row throws and
            // reports CodeSize 4 and DataSize 3.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_TalismanLevelCost.GetInstanceFile(), Tab_TalismanLevelCost._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_TalismanLevelCost()
            {
                m_Coin = TableManager.ConvertToInt32(valuesList[3]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_ItemCount = TableManager.ConvertToInt32(valuesList[2])
            };
        }
    }
}
