/*
 * Parses each row of the exchange shop item table into a record for one offering: the shop it
 * belongs to, the item and amount given, a buy limit, a refresh type, text, and three price pairs
 * of money type and amount. LoadTable hands the file path and a SerializableTable delegate to
 * TableManager.ReaderPList and throws if the read fails. Each row needs exactly 15 columns, with
 * column 1 skipped. Prices are kept in two parallel three-slot arrays that are read through
 * by-index methods.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_ExchangeShopItem
    {
        private const string TAB_FILE_DATA = "Table/ExchangeShopItem.txt";

        private int m_BuyLimit;
        private string m_Desc;
        private int m_Id;
        private int m_ItemId;
        private int m_ItemNum;
        /// <summary>
        /// MoneyNum and MoneyType are filled as pairs: slot i of one goes with slot i of the other,
        /// so both are read with the same index.
        /// </summary>
        private int[] m_MoneyNum = new int[3];
        private int[] m_MoneyType = new int[3];
        private int m_ReFreshType;
        private int m_ShopId;
        private string m_TagName;

        private static SerializableTable<Tab_ExchangeShopItem> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int BuyLimit
        {
            get
            {
                return this.m_BuyLimit;
            }
        }

        public string Desc
        {
            get
            {
                return this.m_Desc;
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

        public int ItemNum
        {
            get
            {
                return this.m_ItemNum;
            }
        }

        public int getMoneyNumCount()
        {
            return 3;
        }

        /// <summary>
        /// Returns -1 for any index outside 0..2; a caller looping up to getMoneyNumCount stays
        /// inside that range.
        /// </summary>
        public int GetMoneyNumbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_MoneyNum[idx];
            }
            return -1;
        }

        public int getMoneyTypeCount()
        {
            return 3;
        }

        public int GetMoneyTypebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_MoneyType[idx];
            }
            return -1;
        }

        public int ReFreshType
        {
            get
            {
                return this.m_ReFreshType;
            }
        }

        public int ShopId
        {
            get
            {
                return this.m_ShopId;
            }
        }

        public string TagName
        {
            get
            {
                return this.m_TagName;
            }
        }

        /// <summary>
        /// Returns true or throws; false is never returned.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ExchangeShopItem>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ExchangeShopItem>(GetInstanceFile(), new SerializableTable<Tab_ExchangeShopItem>(Tab_ExchangeShopItem.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_ExchangeShopItem SerializableTable(string[] valuesList, int skey)
        {
            // With exactly 15 values the highest index read is 14, so a matching length keeps
            // every access in range.
            if (valuesList.Length != 15)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_ExchangeShopItem item = new Tab_ExchangeShopItem();
            item.m_BuyLimit = TableManager.ConvertToInt32(valuesList[5]);
            item.m_Desc = valuesList[7];
            item.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            item.m_ItemId = TableManager.ConvertToInt32(valuesList[3]);
            item.m_ItemNum = TableManager.ConvertToInt32(valuesList[4]);
            // Price columns alternate type then amount: 9/10, 11/12, 13/14. For index 1,
            // GetMoneyTypebyIndex(1) returns column 11 and GetMoneyNumbyIndex(1) returns column
            // 12.
            item.m_MoneyNum[0] = TableManager.ConvertToInt32(valuesList[10]);
            item.m_MoneyNum[1] = TableManager.ConvertToInt32(valuesList[12]);
            item.m_MoneyNum[2] = TableManager.ConvertToInt32(valuesList[14]);
            item.m_MoneyType[0] = TableManager.ConvertToInt32(valuesList[9]);
            item.m_MoneyType[1] = TableManager.ConvertToInt32(valuesList[11]);
            item.m_MoneyType[2] = TableManager.ConvertToInt32(valuesList[13]);
            item.m_ReFreshType = TableManager.ConvertToInt32(valuesList[6]);
            // Shop id comes from column 2, the first column after the skipped one.
            item.m_ShopId = TableManager.ConvertToInt32(valuesList[2]);
            item.m_TagName = valuesList[8];
            return item;
        }

        /// <summary>
        /// Listed alphabetically, not by position; the values still match the indexes
        /// SerializableTable reads.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_BUYLIMIT = 5,
            ID_DESC = 7,
            ID_ID = 0,
            ID_ITEMID = 3,
            ID_ITEMNUM = 4,
            ID_MONEYNUM0 = 10,
            ID_MONEYNUM1 = 12,
            ID_MONEYNUM2 = 14,
            ID_MONEYTYPE0 = 9,
            ID_MONEYTYPE1 = 11,
            ID_MONEYTYPE2 = 13,
            ID_REFRESHTYPE = 6,
            ID_SHOPID = 2,
            ID_TAGNAME = 8,
            MAX_RECORD = 15
        }
    }
}
