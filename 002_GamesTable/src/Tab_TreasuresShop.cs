/*
 * Turns each row of the treasure shop table file into a record of ints and two strings that
 * outside code can only read. LoadTable passes the file path, SerializableTable as the per-row
 * parser and the caller's dictionary to TableManager.ReaderPList, and turns a false result into a
 * TableException. SerializableTable first checks that the row has exactly MAX_RECORD cells. It
 * then copies each cell, found by its _ID position, into a private field. Only SerializableTable
 * assigns these fields, so a record does not change once built.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
///////////////////////////////////////////////////////////////////////////////////////////////
//此文件由工具自动生成,请不要随意更改，否则会被覆盖
//如果有需要扩展或修改的,请新建一个类继承自本类实现
///////////////////////////////////////////////////////////////////////////////////////////////

namespace Games.Table
{
    ///////////////////////////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class Tab_TreasuresShop
    {
        /// <summary>
        /// Relative path of the data file. GetInstanceFile returns it, and both the load call and
        /// every error message use it, so moving the file only means changing this constant.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/TreasuresShop.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// Cell positions within a split row. ID_ID is 0, but ID_ITEMID is pinned to 2, so cell
            /// 1 is never read yet still counts toward the row width. Later members count up from
            /// there, ending with ID_SHOWPRICE at 11.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[标识ID]
            ID_ITEMID = 2,                           //[礼包ID]
            ID_ITEMNUM,                           //[道具数量]
            ID_POSITIONINDEX,                       //[位置序号]
            ID_REFRESHWEIGHT,                       //[刷新权重]
            ID_BUYLIMIT,                            //[购买上限]
            ID_DISCRIPTION,                         //[描述文本]
            ID_LEFTICON,                            //[图标]
            ID_PRICETYPE,                       //[价格类型]
            ID_PRICE,                               //[价格]
            ID_SHOWPRICE,                           //[打折前价格]

            /// <summary>
            /// Not a column: it is the last index plus one, 12, and it is the exact cell count a
            /// row must have. Inserting or removing a member shifts every later index and this
            /// count, so the data file's columns must move in step.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        /// <summary>
        /// Filled from cell 6 through ConvertToInt32. Like every field here it keeps its 0 or null
        /// default only on an instance that SerializableTable did not fill.
        /// </summary>
        private int m_BuyLimit = 0;     //[购买上限]
        public int BuyLimit
        {
            get
            {
                return m_BuyLimit;
            }
        }
        private int m_Id = 0;     //[标识ID]
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        /// <summary>
        /// Cell 2, the first cell read after the skipped cell 1.
        /// </summary>
        private int m_ItemId = 0;     //[礼包ID]
        public int ItemId
        {
            get
            {
                return m_ItemId;
            }
        }
        private int m_ItemNum = 0;     //[道具数量]
        public int ItemNum
        {
            get
            {
                return m_ItemNum;
            }
        }
        /// <summary>
        /// Cell 8, stored as the raw cell string with no conversion or trimming here.
        /// </summary>
        private String m_LeftIcon = default(string);     //[图标]
        public string LeftIcon
        {
            get
            {
                return m_LeftIcon;
            }
        }
        private int m_PositionIndex = 0;     //[位置]
        public int PositionIndex
        {
            get
            {
                return m_PositionIndex;
            }
        }
        /// <summary>
        /// Cell 10. It is read independently of ShowPrice in cell 11, and nothing here relates the
        /// two values.
        /// </summary>
        private int m_Price = 0;     //[价格]
        public int Price
        {
            get
            {
                return m_Price;
            }
        }
        private int m_PriceType = 0;     //[价格类型]
        public int PriceType
        {
            get
            {
                return m_PriceType;
            }
        }
        private int m_RefreshWeight = 0;     //[刷新权重]
        public int RefreshWeight
        {
            get
            {
                return m_RefreshWeight;
            }
        }
        private int m_ShowPrice = 0;     //[打折前价格]
        public int ShowPrice
        {
            get
            {
                return m_ShowPrice;
            }
        }
        /// <summary>
        /// Cell 7, kept as the raw string like LeftIcon. It is the only other field that is not
        /// parsed as an int.
        /// </summary>
        private String m_Discription = default(string);     //[描述文本]
        public string Discription
        {
            get
            {
                return m_Discription;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_TreasuresShop> te;
        /// <summary>
        /// Returns true or throws. A false from ReaderPList becomes a TableException naming the
        /// file, so a caller never receives false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_TreasuresShop>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TreasuresShop>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_TreasuresShop SerializableTable(string[] valuesList, int skey)
        {
            // Rejects any row whose cell count differs from 12, whether too short or too long,
            // before any index is read. This check keeps every fixed index below in range: a row
            // of 11 or 13 cells throws here.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_TreasuresShop tab = new Tab_TreasuresShop();
            {
                // The assignments follow field-name order, not column order. Each one reads its
                // own _ID index, so reordering these lines changes nothing.
                tab.m_BuyLimit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BUYLIMIT]);
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                tab.m_ItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]);
                tab.m_ItemNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMNUM]);
                tab.m_LeftIcon = valuesList[(int)_ID.ID_LEFTICON];
                tab.m_PositionIndex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSITIONINDEX]);
                tab.m_Price = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]);
                tab.m_PriceType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICETYPE]);
                tab.m_RefreshWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFRESHWEIGHT]);
                tab.m_ShowPrice = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWPRICE]);
                tab.m_Discription = valuesList[(int)_ID.ID_DISCRIPTION];
            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
