/*
 * Reads the FlowerShop table into read-only shop entries. Each entry holds an id, the item and
 * quantity sold, a position, a purchase cap, an original price and a display price. It also holds
 * a left-icon path, a MeiLi value and a description string. SerializableTable validates the row
 * width and converts each column by its _ID index. The description field sits outside the
 * generated member block but is filled in the same initializer. LoadTable routes SerializableTable
 * through TableManager.ReaderPList and throws if the read fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FlowerShop
    {
#region define
        /// <summary>
        /// Column positions after the skipped column 1: ItemId 2, ItemNum 3, PositionIndex 4,
        /// BuyLimit 5, Discription 6, LeftIcon 7, Price 8, ShowPrice 9, MeiLi 10. So MAX_RECORD
        /// resolves to 11.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_ITEMID = 2,
            ID_ITEMNUM,
            ID_POSITIONINDEX,
            ID_BUYLIMIT,
            /// <summary>
            /// Discription sits between two generated columns. Removing or moving it would shift
            /// LeftIcon, Price, ShowPrice and MeiLi by one and change MAX_RECORD.
            /// </summary>
            ID_DISCRIPTION,
            ID_LEFTICON,
            ID_PRICE,
            ID_SHOWPRICE,
            ID_MEILI,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FlowerShop.txt";
        
        //<-- GENERATE START
        private int m_BuyLimit;  // 购买总上限
        private int m_Id;  // 购买物编号
        private int m_ItemId;  // 物品编号
        private int m_ItemNum;  // 物品数量
        private string m_LeftIcon;  // 左侧图标
        private int m_MeiLi;  // 美丽值
        private int m_PositionIndex;  // 位置
        private int m_Price;  // 原价
        private int m_ShowPrice;  // 显示价格（秒杀价格）
                
        //<-- GENERATE END

        private string m_Discription;

        private static SerializableTable<Tab_FlowerShop> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int BuyLimit 
        {
            get{ return m_BuyLimit; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int ItemId 
        {
            get{ return m_ItemId; }
        }

        public int ItemNum 
        {
            get{ return m_ItemNum; }
        }

        public string LeftIcon 
        {
            get{ return m_LeftIcon; }
        }

        public int MeiLi 
        {
            get{ return m_MeiLi; }
        }

        public int PositionIndex 
        {
            get{ return m_PositionIndex; }
        }

        public int Price 
        {
            get{ return m_Price; }
        }

        public int ShowPrice 
        {
            get{ return m_ShowPrice; }
        }
                
        //<-- GENERATE END

        public string Discription //购买理由,在TAB_DICTIONARY中存储的资源表ID
        {
            // Returns the column text exactly as read. No lookup or conversion happens in this
            // class.
            get { return m_Discription; }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_FlowerShop>> _tab)
        {
            // A failed read throws, so the only value this method returns is true.
            if(!TableManager.ReaderPList<Tab_FlowerShop>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FlowerShop SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // For example, a row that lacks the Discription column has 10 fields and is
                // rejected here.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Price and ShowPrice come from separate columns, 8 and 9. Nothing here compares them
            // or derives one from the other.
            Tab_FlowerShop tmp = new Tab_FlowerShop
			{
			    m_BuyLimit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BUYLIMIT]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_ItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]),
			    m_ItemNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM]),
			    m_LeftIcon = (valuesList[(int)_ID.ID_LEFTICON]),
			    m_MeiLi = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MEILI]),
			    m_PositionIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSITIONINDEX]),
			    m_Price = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]),
			    m_ShowPrice = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWPRICE]),
			    m_Discription = (valuesList[(int)_ID.ID_DISCRIPTION]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
