/*
 * Turns each row of the recharge shop table into a read-only Tab_RechargeShop holding the item and
 * count a purchase gives, its prices, buy limit and refresh type, and the texts and textures used
 * to show it. LoadTable hands SerializableTable to TableManager.ReaderPList along with the
 * caller's dictionary and throws when the read fails. SerializableTable rejects rows of the wrong
 * width, then copies each column into a private field. Number columns go through
 * TableManager.ConvertToInt32, and text columns are stored as read. Fields are set only there and
 * exposed through getters.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One goods of the recharge shop: the item and count it gives, its price, its buy limit and the
    /// texts and pictures it is shown with.
    /// </summary>
    [System.Serializable]
    public class Tab_RechargeShop
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/RechargeShop.txt";
        //表格数据的定义
        private enum _ID
        {
            /// <summary>
            /// These are zero-based column indexes of a row. Column 1 has no member and is never
            /// read, though it counts toward the row width.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SHOPID = 2,
            ID_ITEMID = 3,
            ID_ITEMNUM = 4,
            ID_PRICE = 5,
            ID_SHOWPRICE = 6,
            ID_BUYLIMIT = 7,
            ID_REFRESHTYPE = 8,
            ID_SHOW = 9,
            ID_LEFTICON = 10,
            ID_DISCRIPTION = 11,
            ID_DISCRIPTIONDOUBLE = 12,
            ID_CURRENCYSYMBOL = 13,
            ID_MIDASDESC = 14,
            ID_FIRSTPAYTEXTURE = 15,
            ID_COMMONPAYTEXTURE = 16,
            ID_TEXTURE = 17,
            /// <summary>
            /// MAX_RECORD follows ID_TEXTURE at 17, so it is 18, the exact column count every row
            /// must have.
            /// </summary>
            MAX_RECORD,
        }

        /// <summary>
        /// Read from column 7 as an int.
        /// </summary>
        private int m_BuyLimit;
        public int BuyLimit
        {
            get {
                return m_BuyLimit;
            }
        }

        /// <summary>
        /// The three texture columns, 15, 16 and 17, are each kept as the string in their own
        /// column. Nothing here picks one of them over another.
        /// </summary>
        private string m_CommonPayTexture;
        public string CommonPayTexture
        {
            get {
                return m_CommonPayTexture;
            }
        }

        private string m_CurrencySymbol;
        public string CurrencySymbol
        {
            get {
                return m_CurrencySymbol;
            }
        }

        private string m_Discription;
        public string Discription
        {
            get {
                return m_Discription;
            }
        }

        private string m_DiscriptionDouble;
        public string DiscriptionDouble
        {
            get {
                return m_DiscriptionDouble;
            }
        }

        private string m_FirstPayTexture;
        public string FirstPayTexture
        {
            get {
                return m_FirstPayTexture;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_ItemId;
        public int ItemId
        {
            get {
                return m_ItemId;
            }
        }

        /// <summary>
        /// Read from column 4, next to ItemId in column 3. Together the two give the item and how
        /// many of it one purchase grants.
        /// </summary>
        private int m_ItemNum;
        public int ItemNum
        {
            get {
                return m_ItemNum;
            }
        }

        private string m_LeftIcon;
        public string LeftIcon
        {
            get {
                return m_LeftIcon;
            }
        }

        private string m_MidasDesc;
        public string MidasDesc
        {
            get {
                return m_MidasDesc;
            }
        }

        /// <summary>
        /// Price (column 5) and ShowPrice (column 6) are read from separate columns, so the two
        /// values can differ.
        /// </summary>
        private int m_Price;
        public int Price
        {
            get {
                return m_Price;
            }
        }

        /// <summary>
        /// Read from column 8 as an int; no meaning is attached to its values in this class.
        /// </summary>
        private int m_ReFreshType;
        public int ReFreshType
        {
            get {
                return m_ReFreshType;
            }
        }

        private int m_ShopId;
        public int ShopId
        {
            get {
                return m_ShopId;
            }
        }

        private int m_Show;
        public int Show
        {
            get {
                return m_Show;
            }
        }

        private int m_ShowPrice;
        public int ShowPrice
        {
            get {
                return m_ShowPrice;
            }
        }

        private string m_Texture;
        public string Texture
        {
            get {
                return m_Texture;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_RechargeShop> > _tab)
        {
            // The dictionary is owned by the caller and filled through ReaderPList, with
            // SerializableTable parsing each row's strings.
            if(! TableManager.ReaderPList<Tab_RechargeShop>(GetInstanceFile(), SerializableTable, _tab))
            {
                // Failure throws, so LoadTable never returns false.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_RechargeShop SerializableTable(string[] valuesList, int skey)
        {
            // The check runs before any index is read. A 17- or 19-column row throws here rather
            // than reading a wrong or missing column.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_RechargeShop._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_RechargeShop _item = new Tab_RechargeShop();
            // Assignments go by enum name, not column order, so reordering these lines does not
            // change the result.
            _item.m_BuyLimit = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_BUYLIMIT]);
            _item.m_CommonPayTexture = valuesList[(int)Tab_RechargeShop._ID.ID_COMMONPAYTEXTURE];
            _item.m_CurrencySymbol = valuesList[(int)Tab_RechargeShop._ID.ID_CURRENCYSYMBOL];
            _item.m_Discription = valuesList[(int)Tab_RechargeShop._ID.ID_DISCRIPTION];
            _item.m_DiscriptionDouble = valuesList[(int)Tab_RechargeShop._ID.ID_DISCRIPTIONDOUBLE];
            _item.m_FirstPayTexture = valuesList[(int)Tab_RechargeShop._ID.ID_FIRSTPAYTEXTURE];
            _item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_ID]);
            _item.m_ItemId = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_ITEMID]);
            _item.m_ItemNum = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_ITEMNUM]);
            _item.m_LeftIcon = valuesList[(int)Tab_RechargeShop._ID.ID_LEFTICON];
            _item.m_MidasDesc = valuesList[(int)Tab_RechargeShop._ID.ID_MIDASDESC];
            _item.m_Price = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_PRICE]);
            _item.m_ReFreshType = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_REFRESHTYPE]);
            // The shop id comes from column 2, the first column read after the skipped one.
            _item.m_ShopId = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_SHOPID]);
            _item.m_Show = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_SHOW]);
            _item.m_ShowPrice = TableManager.ConvertToInt32(valuesList[(int)Tab_RechargeShop._ID.ID_SHOWPRICE]);
            _item.m_Texture = valuesList[(int)Tab_RechargeShop._ID.ID_TEXTURE];

            return _item;
        }

    }

}
