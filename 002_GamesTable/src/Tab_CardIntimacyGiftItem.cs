/*
 * Turns one row of the card intimacy gift item table into a record of seven integers: Id,
 * CurrencyType, Price, Count, DislCountCell, PreDisCount and AddExp. LoadTable gives
 * SerializableTable to TableManager.ReaderPList together with the caller's dictionary and throws a
 * TableException when the read fails. Once loaded, the record is only read through its getters.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacyGiftItem
    {
        private int m_AddExp;
        private int m_Count;
        private int m_CurrencyType;
        private int m_DislCountCell;
        private int m_Id;
        private int m_PreDisCount;
        private int m_Price;
        private const string TAB_FILE_DATA = "Table/CardIntimacyGiftItem.txt";
        private static SerializableTable<Tab_CardIntimacyGiftItem> s_TableHandle;

        public static string GetInstanceFile()
        {
            return "Table/CardIntimacyGiftItem.txt";
        }

        public int AddExp
        {
            get
            {
                return this.m_AddExp;
            }
        }

        public int Count
        {
            get
            {
                return this.m_Count;
            }
        }

        public int CurrencyType
        {
            get
            {
                return this.m_CurrencyType;
            }
        }

        public int DislCountCell
        {
            get
            {
                return this.m_DislCountCell;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int PreDisCount
        {
            get
            {
                return this.m_PreDisCount;
            }
        }

        public int Price
        {
            get
            {
                return this.m_Price;
            }
        }

        /// <summary>
        /// Whenever this method returns, it returns true, because a false result from the reader
        /// becomes a thrown exception.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacyGiftItem>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacyGiftItem>("Table/CardIntimacyGiftItem.txt", new SerializableTable<Tab_CardIntimacyGiftItem>(Tab_CardIntimacyGiftItem.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacyGiftItem.txt" });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 8 cells. Fields come from fixed columns: 0 is Id, 2 CurrencyType, 3 Price,
        /// 4 Count, 5 DislCountCell, 6 PreDisCount and 7 AddExp; column 1 is not read. A row of 7
        /// or 9 cells throws before the object is built.
        /// </summary>
        public static Tab_CardIntimacyGiftItem SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 8)
            {
                // The message reports the expected count from MAX_RECORD next to the actual cell
                // count, for example 8 and 9 for a row with one extra cell.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacyGiftItem.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_CardIntimacyGiftItem item = new Tab_CardIntimacyGiftItem {
                m_AddExp = TableManager.ConvertToInt32(valuesList[7]),
                m_Count = TableManager.ConvertToInt32(valuesList[4]),
                m_CurrencyType = TableManager.ConvertToInt32(valuesList[2]),
                m_DislCountCell = TableManager.ConvertToInt32(valuesList[5]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_PreDisCount = TableManager.ConvertToInt32(valuesList[6]),
                m_Price = TableManager.ConvertToInt32(valuesList[3])
            };
            return item;
        }

        /// <summary>
        /// Column numbers that match the literals in SerializableTable. MAX_RECORD, 8, is one more
        /// than the last column, 7.
        /// </summary>
        private enum _ID
        {
            ID_ADDEXP = 7,
            ID_COUNT = 4,
            ID_CURRENCYTYPE = 2,
            ID_DISLCOUNTCELL = 5,
            ID_ID = 0,
            ID_PREDISCOUNT = 6,
            ID_PRICE = 3,
            INVLAID_INDEX = -1,
            MAX_RECORD = 8
        }
    }
}
