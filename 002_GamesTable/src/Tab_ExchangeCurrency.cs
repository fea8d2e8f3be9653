/*
 * Parses each row of the exchange currency table into a record holding an id plus shop, item and
 * gold-coin numbers. LoadTable passes the file path and a SerializableTable delegate to
 * TableManager.ReaderPList and throws if the reader reports failure. SerializableTable requires
 * exactly five columns, ignores column 1 and converts the other four to int.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_ExchangeCurrency
    {
        private const string TAB_FILE_DATA = "Table/ExchangeCurrency.txt";

        private int m_GoldCoinNum;
        private int m_Id;
        private int m_ItemId;
        private int m_ShopId;

        private static SerializableTable<Tab_ExchangeCurrency> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int GoldCoinNum
        {
            get
            {
                return this.m_GoldCoinNum;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int ItemId
        {
            get
            {
                return this.m_ItemId;
            }
        }

        public int ShopId
        {
            get
            {
                return this.m_ShopId;
            }
        }

        /// <summary>
        /// Returns true or throws, never false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ExchangeCurrency>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ExchangeCurrency>(GetInstanceFile(), new SerializableTable<Tab_ExchangeCurrency>(Tab_ExchangeCurrency.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_ExchangeCurrency SerializableTable(string[] valuesList, int skey)
        {
            // A row of 4 or 6 values is rejected here before any column is read, so no index can
            // run past the array.
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Column order is 0 id, 2 shop, 3 item, 4 gold coins; the initializer lists fields
            // alphabetically, not by column.
            return new Tab_ExchangeCurrency { 
                m_GoldCoinNum = TableManager.ConvertToInt32(valuesList[4]), 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_ItemId = TableManager.ConvertToInt32(valuesList[3]), 
                m_ShopId = TableManager.ConvertToInt32(valuesList[2]) };
        }

        /// <summary>
        /// Same positions as the initializer uses.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SHOPID = 2,
            ID_ITEMID = 3,
            ID_GOLDCOINNUM = 4,
            MAX_RECORD = 5
        }
    }
}
