/*
 * Turns the guild shop table into read-only listings, each holding an item id and count, a
 * purchase limit, two prices and a description. LoadTable feeds the file and SerializableTable to
 * TableManager.ReaderPList and throws if that read fails. The parser takes exactly eight fields
 * per row.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildShop
    {
        private const string TAB_FILE_DATA = @"Table/GuildShop.txt";
        private int m_ActivePrice;
        private int m_BuyLimit;
        private int m_BuyPrice;
        private string m_Description;
        private int m_Id;
        private int m_ItemId;
        private int m_ItemNum;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int ActivePrice =>
            this.m_ActivePrice;

        public int BuyLimit =>
            this.m_BuyLimit;

        public int BuyPrice =>
            this.m_BuyPrice;

        public string Description =>
            this.m_Description;

        public int Id =>
            this.m_Id;

        public int ItemId =>
            this.m_ItemId;

        public int ItemNum =>
            this.m_ItemNum;

        /// <summary>
        /// Success returns true and failure throws with the table path, so the bool result never
        /// reports a failure.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildShop>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildShop>(GetInstanceFile(), new SerializableTable<Tab_GuildShop>(Tab_GuildShop.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// The limit comes from column 5, the active price from column 6 and the buy price from
        /// column 7. The description at column 2 is kept as text, and column 1 is skipped. Any row
        /// length other than 8 throws first.
        /// </summary>
        public static Tab_GuildShop SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 8)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildShop shop1 = new Tab_GuildShop();
            shop1.m_ActivePrice = TableManager.ConvertToInt32(valuesList[6]);
            shop1.m_BuyLimit = TableManager.ConvertToInt32(valuesList[5]);
            shop1.m_BuyPrice = TableManager.ConvertToInt32(valuesList[7]);
            shop1.m_Description = valuesList[2];
            shop1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            shop1.m_ItemId = TableManager.ConvertToInt32(valuesList[3]);
            shop1.m_ItemNum = TableManager.ConvertToInt32(valuesList[4]);
            return shop1;
        }

        /// <summary>
        /// Matches the literal column indices in SerializableTable. MAX_RECORD of 8 is the field
        /// count the parser enforces.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DESCRIPTION = 2,
            ID_ITEMID = 3,
            ID_ITEMNUM = 4,
            ID_BUYLIMIT = 5,
            ID_ACTIVEPRICE = 6,
            ID_BUYPRICE = 7,
            MAX_RECORD = 8
        }
    }
}
