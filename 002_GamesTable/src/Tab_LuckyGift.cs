/*
 * Holds one LuckyGift row in read-only fields and builds such rows from arrays of cell strings.
 * LoadTable hands the file path and the SerializableTable parser to TableManager.ReaderPList,
 * together with the caller's dictionary, and turns a false result into a thrown TableException.
 * SerializableTable first requires the row to have exactly MAX_RECORD cells. It then copies cells
 * into fields by their _ID positions, converting numeric cells with TableManager.ConvertToInt32
 * and keeping text cells as given. The properties only hand those fields back, and no shown code
 * writes them after SerializableTable returns.
 */
namespace Games.Table
{
#region Tab_Define
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// CFG_定义类
    /// </summary>
    [Serializable]
    public class Tab_LuckyGift
    {
        /// <summary>
        /// Relative path used by GetInstanceFile, which passes it to ReaderPList and quotes it in
        /// both error messages, so the thrown text names the table that failed.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/LuckyGift.txt";        

        /// <summary>
        /// Maps each field to its cell position in a row. The numeric values, not the member order,
        /// decide which cell is read, and MAX_RECORD is the exact cell count a row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so SerializableTable never reads the second cell of a row,
            /// yet that cell still counts toward MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	礼包ID, 
            ID_TYPE = 2, // 2	礼包类型, 
            ID_ISCOST = 3, // 3	是否付费, 
            ID_GIFTNAME = 4, // 4	礼包名称, 
            ID_GIFTDESC = 5, // 5	商品描述, 
            ID_NUM = 6, // 6	出警码获得数量, 
            ID_ISONE = 7, // 7	使用后是否消失, 
            /// <summary>
            /// SerializableTable reads this cell with a single ConvertToInt32 call into the one int
            /// field m_Price.
            /// </summary>
            ID_PRICE = 8, // 8	售价："出警码数量,花费数量",
            ID_DROPPREVIEWID = 9, // 9	掉落预览ID, 
            ID_DROPID = 10, // 10	掉落ID, 
            ID_RECHARGESHOPID = 11, // 11	充值编号, 
            ID_TIME = 12, // 12	结束时间, 
            /// <summary>
            /// Equals the last used position 12 plus one, so a valid row has 13 cells, including
            /// the unread cell at position 1.
            /// </summary>
            MAX_RECORD = 13,
        };

        /// <summary>
        /// 礼包ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 礼包类型
        /// </summary>
        private int m_Type;
        /// <summary>
        /// 是否付费
        /// </summary>
        private int m_IsCost;
        /// <summary>
        /// 礼包名称
        /// </summary>
        private string m_GiftName;
        /// <summary>
        /// 商品描述
        /// </summary>
        private string m_GiftDesc;
        /// <summary>
        /// 出警码获得数量
        /// </summary>
        private int m_Num;
        /// <summary>
        /// 使用后是否消失
        /// </summary>
        private int m_IsOne;
        /// <summary>
        /// 售价："出警码数量,花费数量",
        /// </summary>
        private int m_Price;
        /// <summary>
        /// 掉落预览ID
        /// </summary>
        private int m_DropPreviewId;
        /// <summary>
        /// 掉落ID
        /// </summary>
        private int m_DropId;
        /// <summary>
        /// 充值编号
        /// </summary>
        private int m_RechargeShopId;
        /// <summary>
        /// 结束时间
        /// </summary>
        private int m_Time;

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_LuckyGift()
        {
        }

        /// <summary>
        /// Single source of the path, shared by LoadTable and by the length-check message in
        /// SerializableTable.
        /// </summary>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// This property and the others below are getters only. Nothing in the class assigns the
        /// fields except SerializableTable.
        /// </summary>
        public int DropId
        {
            get
            {
                return m_DropId;
            }
        }
        public int DropPreviewId
        {
            get
            {
                return m_DropPreviewId;
            }
        }
        public string GiftDesc
        {
            get
            {
                return m_GiftDesc;
            }
        }
        public string GiftName
        {
            get
            {
                return m_GiftName;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int IsCost
        {
            get
            {
                return m_IsCost;
            }
        }
        public int IsOne
        {
            get
            {
                return m_IsOne;
            }
        }
        public int Num
        {
            get
            {
                return m_Num;
            }
        }
        public int Price
        {
            get
            {
                return m_Price;
            }
        }
        public int RechargeShopId
        {
            get
            {
                return m_RechargeShopId;
            }
        }
        public int Time
        {
            get
            {
                return m_Time;
            }
        }
        public int Type
        {
            get
            {
                return m_Type;
            }
        }
        /// <summary>
        /// Either returns true or throws. A false result from ReaderPList never reaches the caller
        /// as false, so checking the return value adds nothing.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_LuckyGift>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_LuckyGift>(Tab_LuckyGift.SerializableTable),
                 _tab))
            {
                // The path fills the {0} slot of the message in the exception built by
                // ErrorReader.
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// 特定读取方式，需要
        /// </summary>
        /// <param name="valuesList">valuesList</param>
        /// <param name="skey">skey</param>
        public static Tab_LuckyGift SerializableTable(string[] valuesList, int skey)
        {
            // Runs before any cell is indexed, so a wrong-sized row fails with this message
            // instead of an index error. For example, 12 cells give CodeSize:13 DataSize:12.
            // Because the test is inequality, 14 cells are rejected too.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row. Its private fields are written directly, since the class has
            // no setters.
            Tab_LuckyGift info = new Tab_LuckyGift();
            
            // 0	礼包ID, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	礼包类型, 
            info.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
            // 3	是否付费, 
            info.m_IsCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCOST]);
            // 4	礼包名称, 
            info.m_GiftName = valuesList[(int)_ID.ID_GIFTNAME];
            // 5	商品描述, 
            info.m_GiftDesc = valuesList[(int)_ID.ID_GIFTDESC];
            // 6	出警码获得数量, 
            info.m_Num = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NUM]);
            // 7	使用后是否消失, 
            info.m_IsOne = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISONE]);
            // 8	售价："出警码数量,花费数量",
            info.m_Price = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]);
            // 9	掉落预览ID, 
            info.m_DropPreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
            // 10	掉落ID, 
            info.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
            // 11	充值编号, 
            info.m_RechargeShopId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECHARGESHOPID]);
            // 12	结束时间, 
            info.m_Time = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIME]);
            // At this point every field has been set from its cell, and cell 1 has been left
            // untouched. Name and description are the exact cell strings.
            return info;
        }
    }
#endregion
};
