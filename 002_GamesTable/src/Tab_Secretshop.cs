/*
 * Parses each row of Table/Secretshop.txt into a record of fourteen columns. Twelve are integers:
 * Id, LevelDown, LevelUp, ItemId, ItemNum, PositionIndex, RefreshType, RefreshWeight, BuyLimit,
 * PriceType, Price and ShowPrice; Discription and LeftIcon are text. LoadTable passes the fixed
 * file path and SerializableTable to TableManager.ReaderPList, whose dictionary maps each int key
 * to a list, so one key can carry several records. SerializableTable is the only place the private
 * fields are written, so a record does not change after it is built. A failed read or a malformed
 * row is reported by a thrown TableException.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_Secretshop
    {
        private const string TAB_FILE_DATA = "Table/Secretshop.txt";
    	/// <summary>
    	/// Maps each stored column to its position in a row. Position 1 has no member, so whatever
    	/// the file holds there is skipped. MAX_RECORD (15) is both one past the last column and
    	/// the exact number of fields a row must split into.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_LEVELDOWN = 2,
    		ID_LEVELUP = 3,
    		ID_ITEMID = 4,
    		ID_ITEMNUM = 5,
    		ID_POSITIONINDEX = 6,
    		ID_REFRESHTYPE = 7,
    		ID_REFRESHWEIGHT = 8,
    		ID_BUYLIMIT = 9,
    		ID_DISCRIPTION = 10,
    		ID_LEFTICON = 11,
    		ID_PRICETYPE = 12,
    		ID_PRICE = 13,
    		ID_SHOWPRICE = 14,
    		MAX_RECORD = 15,
    	}
            private int m_BuyLimit;
            public int BuyLimit
            {
                get
                {
                    return  m_BuyLimit;
                }
            }
            private int m_Id;
            public int Id
            {
                get
                {
                    return  m_Id;
                }
            }
            private int m_ItemId;
            public int ItemId
            {
                get
                {
                    return  m_ItemId;
                }
            }
            private int m_ItemNum;
            public int ItemNum
            {
                get
                {
                    return  m_ItemNum;
                }
            }
            /// <summary>
            /// Kept as the raw column text with no conversion, like Discription; only the integer
            /// columns go through TableManager.ConvertToInt32.
            /// </summary>
            private string m_LeftIcon;
            public string LeftIcon
            {
                get
                {
                    return  m_LeftIcon;
                }
            }
            private int m_LevelDown;
            public int LevelDown
            {
                get
                {
                    return  m_LevelDown;
                }
            }
            private int m_LevelUp;
            public int LevelUp
            {
                get
                {
                    return  m_LevelUp;
                }
            }
            private int m_PositionIndex;
            public int PositionIndex
            {
                get
                {
                    return  m_PositionIndex;
                }
            }
            private int m_Price;
            public int Price
            {
                get
                {
                    return  m_Price;
                }
            }
            private int m_PriceType;
            public int PriceType
            {
                get
                {
                    return  m_PriceType;
                }
            }
            private int m_RefreshType;
            public int RefreshType
            {
                get
                {
                    return  m_RefreshType;
                }
            }
            private int m_RefreshWeight;
            public int RefreshWeight
            {
                get
                {
                    return  m_RefreshWeight;
                }
            }
            private int m_ShowPrice;
            public int ShowPrice
            {
                get
                {
                    return  m_ShowPrice;
                }
            }
            private string m_Discription;
            public string Discription
            {
                get
                {
                    return  m_Discription;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws, and never returns false, so callers need not test the result.
        /// The dictionary handed to ReaderPList is the one the caller supplies.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Secretshop>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_Secretshop SerializableTable(string[] valuesList, int skey)
        {
            // A row with a missing or extra field is rejected before any conversion, so a record
            // is never half filled. For example, a 14-field row throws and reports DataSize 14.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_Secretshop _temp2 = new Tab_Secretshop();
            // Fields are assigned in name order, not column order, and each reads the literal
            // index listed in _ID, so adding a column means changing the enum and these indices
            // together. Example: with field 9 = "3" and field 13 = "500", BuyLimit is 3 and Price
            // is 500, whatever sits in the other columns.
            _temp2.m_BuyLimit = TableManager.ConvertToInt32(valuesList[9]);
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _temp2.m_ItemId = TableManager.ConvertToInt32(valuesList[4]);
            _temp2.m_ItemNum = TableManager.ConvertToInt32(valuesList[5]);
            _temp2.m_LeftIcon = valuesList[11];
            _temp2.m_LevelDown = TableManager.ConvertToInt32(valuesList[2]);
            _temp2.m_LevelUp = TableManager.ConvertToInt32(valuesList[3]);
            _temp2.m_PositionIndex = TableManager.ConvertToInt32(valuesList[6]);
            _temp2.m_Price = TableManager.ConvertToInt32(valuesList[13]);
            _temp2.m_PriceType = TableManager.ConvertToInt32(valuesList[12]);
            _temp2.m_RefreshType = TableManager.ConvertToInt32(valuesList[7]);
            _temp2.m_RefreshWeight = TableManager.ConvertToInt32(valuesList[8]);
            _temp2.m_ShowPrice = TableManager.ConvertToInt32(valuesList[14]);
            _temp2.m_Discription = valuesList[10];
            return _temp2;
        }
    }
}
