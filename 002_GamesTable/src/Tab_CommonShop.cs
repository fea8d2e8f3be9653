/*
 * Turns rows of the CommonShop text table into objects describing one shop entry. An entry has an
 * item and amount, a position, a refresh type, level and buy limits, display text, a price and
 * price type, a drop preview, and pre-sale and sale values. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row converter and throws a TableException when the read fails.
 * SerializableTable requires exactly twenty-three cells per row. It stores three text columns
 * verbatim and converts every other column with ConvertToInt32. All values are exposed through
 * get-only properties.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CommonShop
    {
        const string TAB_FILE_DATA = "Table/CommonShop.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_BuyLimit;
        public int BuyLimit
        {
            get{ return m_BuyLimit; }
        }

		private int m_DropPreview;
        public int DropPreview
        {
            get{ return m_DropPreview; }
        }

		private int m_GuildCoreTrans;
        public int GuildCoreTrans
        {
            get{ return m_GuildCoreTrans; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private int m_ItemId;
        public int ItemId
        {
            get{ return m_ItemId; }
        }

		private int m_ItemNum;
        public int ItemNum
        {
            get{ return m_ItemNum; }
        }

		private string m_LeftIcon;
        public string LeftIcon
        {
            get{ return m_LeftIcon; }
        }

		private int m_LvLimit;
        public int LvLimit
        {
            get{ return m_LvLimit; }
        }

		private int m_PositionIndex;
        public int PositionIndex
        {
            get{ return m_PositionIndex; }
        }

		private int m_PreSaleEnd;
        public int PreSaleEnd
        {
            get{ return m_PreSaleEnd; }
        }

		private int m_PreSaleStart;
        public int PreSaleStart
        {
            get{ return m_PreSaleStart; }
        }

		private int m_PreSaleType;
        public int PreSaleType
        {
            get{ return m_PreSaleType; }
        }

		private int m_Price;
        public int Price
        {
            get{ return m_Price; }
        }

		private int m_PriceType;
        public int PriceType
        {
            get{ return m_PriceType; }
        }

		private int m_ReFreshType;
        public int ReFreshType
        {
            get{ return m_ReFreshType; }
        }

		private int m_SaleEnd;
        public int SaleEnd
        {
            get{ return m_SaleEnd; }
        }

		private int m_SaleStart;
        public int SaleStart
        {
            get{ return m_SaleStart; }
        }

		private int m_ShopType;
        public int ShopType
        {
            get{ return m_ShopType; }
        }

		/// <summary>
		/// Kept as text, unlike Price and ShowPrice, which are integers.
		/// </summary>
		private string m_ShowDiscount;
        public string ShowDiscount
        {
            get{ return m_ShowDiscount; }
        }

		private int m_ShowPrice;
        public int ShowPrice
        {
            get{ return m_ShowPrice; }
        }

		private int m_WorldBossLvLimit;
        public int WorldBossLvLimit
        {
            get{ return m_WorldBossLvLimit; }
        }

		private string m_Discription;
        public string Discription
        {
            get{ return m_Discription; }
        }

        /// <summary>
        /// Twenty-three cells per row: column 0 for Id, column 1 unread, and columns 2 to 22 for
        /// the twenty-one other fields.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ITEMID = 2,
            ID_ITEMNUM = 3,
            ID_POSITIONINDEX = 4,
            ID_REFRESHTYPE = 5,
            ID_BUYLIMIT = 6,
            ID_LVLIMIT = 7,
            ID_WORLDBOSSLVLIMIT = 8,
            ID_DISCRIPTION = 9,
            ID_LEFTICON = 10,
            ID_SHOWDISCOUNT = 11,
            ID_SHOPTYPE = 12,
            ID_PRICETYPE = 13,
            ID_PRICE = 14,
            ID_SHOWPRICE = 15,
            ID_GUILDCORETRANS = 16,
            ID_DROPPREVIEW = 17,
            ID_PRESALETYPE = 18,
            ID_PRESALESTART = 19,
            ID_PRESALEEND = 20,
            ID_SALESTART = 21,
            ID_SALEEND = 22,
            MAX_RECORD = 23,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CommonShop>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CommonShop>(GetInstanceFile(), SerializableTable, _tab)) 
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CommonShop SerializableTable(string[] valuesList, int skey)
        {
			// Any other cell count throws here, before any conversion is attempted.
			if (valuesList.Length != (int)Games.Table.Tab_CommonShop._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CommonShop.GetInstanceFile(), Games.Table.Tab_CommonShop._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CommonShop classInstance = new Tab_CommonShop();
            
			// Fields are set in field-name order, so the column index jumps around. The _ID enum
			// is the field-to-column map; for example, BuyLimit is column 6, Price is 14 and
			// SaleEnd is 22.
			classInstance.m_BuyLimit = (int)TableManager.ConvertToInt32(valuesList[6]);
			classInstance.m_DropPreview = (int)TableManager.ConvertToInt32(valuesList[17]);
			classInstance.m_GuildCoreTrans = (int)TableManager.ConvertToInt32(valuesList[16]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_ItemId = (int)TableManager.ConvertToInt32(valuesList[2]);
			classInstance.m_ItemNum = (int)TableManager.ConvertToInt32(valuesList[3]);
			// LeftIcon, ShowDiscount and Discription (columns 10, 11 and 9) are the only text
			// fields; the rest are integers.
			classInstance.m_LeftIcon = (System.String)(valuesList[10]);
			classInstance.m_LvLimit = (int)TableManager.ConvertToInt32(valuesList[7]);
			classInstance.m_PositionIndex = (int)TableManager.ConvertToInt32(valuesList[4]);
			// The pre-sale triple comes from columns 18 to 20 and the sale pair from 21 and 22.
			// All are stored as read, with no comparison between start and end.
			classInstance.m_PreSaleEnd = (int)TableManager.ConvertToInt32(valuesList[20]);
			classInstance.m_PreSaleStart = (int)TableManager.ConvertToInt32(valuesList[19]);
			classInstance.m_PreSaleType = (int)TableManager.ConvertToInt32(valuesList[18]);
			classInstance.m_Price = (int)TableManager.ConvertToInt32(valuesList[14]);
			classInstance.m_PriceType = (int)TableManager.ConvertToInt32(valuesList[13]);
			classInstance.m_ReFreshType = (int)TableManager.ConvertToInt32(valuesList[5]);
			classInstance.m_SaleEnd = (int)TableManager.ConvertToInt32(valuesList[22]);
			classInstance.m_SaleStart = (int)TableManager.ConvertToInt32(valuesList[21]);
			classInstance.m_ShopType = (int)TableManager.ConvertToInt32(valuesList[12]);
			classInstance.m_ShowDiscount = (System.String)(valuesList[11]);
			classInstance.m_ShowPrice = (int)TableManager.ConvertToInt32(valuesList[15]);
			classInstance.m_WorldBossLvLimit = (int)TableManager.ConvertToInt32(valuesList[8]);
			// Assigned last, although its cell is column 9, between WorldBossLvLimit and LeftIcon.
			classInstance.m_Discription = (System.String)(valuesList[9]);

            return classInstance;
        }

    }
}
