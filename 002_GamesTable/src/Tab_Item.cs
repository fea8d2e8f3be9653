/*
 * Turns each row of the item table text file into a read-only Tab_Item object. LoadTable gives the
 * file path and SerializableTable to TableManager.ReaderPList, which fills the caller's
 * dictionary. SerializableTable checks the row's column count against the _ID enum. It then copies
 * each column into a private field, converting the number columns with
 * TableManager.ConvertToInt32. The fields are written only inside SerializableTable, and the
 * getters and GetGainIdbyIndex only read them, so an item does not change after it is built.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One item: its name, description and icon, its class, how it can be used, sold or composed,
    /// and the ways to get it.
    /// </summary>
    [System.Serializable]
    public class Tab_Item
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/Item.txt";
        //表格数据的定义
        private enum _ID
        {
            /// <summary>
            /// Each member is the zero-based column index of its value in a row. Column 1 has no
            /// member and is never read, but it still counts toward the row length.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_TIPS = 3,
            ID_ATLAS = 4,
            ID_ICON = 5,
            ID_COLOR = 6,
            ID_CLASSID = 7,
            ID_SUBCLASSID = 8,
            ID_CLASSNAME = 9,
            ID_PAGETYPE = 10,
            ID_CANUSE = 11,
            ID_CANBATCHUSE = 12,
            ID_ISCANCOMPOSE = 13,
            ID_LIMITTIME = 14,
            ID_SELLPRICE = 15,
            ID_GAINID_0 = 16,
            ID_GAINID_1 = 17,
            ID_GAINID_2 = 18,
            /// <summary>
            /// MAX_RECORD takes the value after ID_GAINID_2, so it is 19, the exact column count a
            /// row must have. A new column needs a member before MAX_RECORD and a line in
            /// SerializableTable.
            /// </summary>
            MAX_RECORD,
        }

        private string m_Atlas;
        public string Atlas
        {
            get {
                return m_Atlas;
            }
        }

        private int m_CanBatchUse;
        public int CanBatchUse
        {
            get {
                return m_CanBatchUse;
            }
        }

        private int m_CanUse;
        public int CanUse
        {
            get {
                return m_CanUse;
            }
        }

        private int m_ClassID;
        public int ClassID
        {
            get {
                return m_ClassID;
            }
        }

        private string m_ClassName;
        public string ClassName
        {
            get {
                return m_ClassName;
            }
        }

        private int m_Color;
        public int Color
        {
            get {
                return m_Color;
            }
        }

        /// <summary>
        /// Holds the gain ids from columns 16, 17 and 18 at indexes 0, 1 and 2. The array is
        /// created with the object, so SerializableTable can fill it directly.
        /// </summary>
        private int[] m_GainId = new int[3];
        public int GetGainIdbyIndex(int idx)
        {
            // An out-of-range index returns -1 instead of throwing: idx 3 or -1 gives -1, and idx
            // 2 gives the value read from column 18. A -1 stored in the table looks the same to
            // the caller as a bad index.
            if( idx >= 0 && idx < 3 ){
                return m_GainId[idx];
            }
            return -1;
        }

        private string m_Icon;
        public string Icon
        {
            get {
                return m_Icon;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        private int m_IsCanCompose;
        public int IsCanCompose
        {
            get {
                return m_IsCanCompose;
            }
        }

        private int m_LimitTime;
        public int LimitTime
        {
            get {
                return m_LimitTime;
            }
        }

        private string m_Name;
        public string Name
        {
            get {
                return m_Name;
            }
        }

        private int m_PageType;
        public int PageType
        {
            get {
                return m_PageType;
            }
        }

        private int m_SellPrice;
        public int SellPrice
        {
            get {
                return m_SellPrice;
            }
        }

        private int m_SubClassID;
        public int SubClassID
        {
            get {
                return m_SubClassID;
            }
        }

        private string m_Tips;
        public string Tips
        {
            get {
                return m_Tips;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_Item> > _tab)
        {
            // ReaderPList is given SerializableTable as the function that turns a row's strings
            // into a Tab_Item. Each int key of the dictionary maps to a list, so one key can hold
            // more than one row.
            if(! TableManager.ReaderPList<Tab_Item>(GetInstanceFile(), SerializableTable, _tab))
            {
                // A failed read throws instead of returning false, so a caller of LoadTable gets
                // either true or an exception.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_Item SerializableTable(string[] valuesList, int skey)
        {
            // A row with more or fewer than 19 columns is rejected whole before any column is
            // read, so a short row cannot cause an index error below.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_Item._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_Item _item = new Tab_Item();
            // Fields are filled by enum name, not in column order, so the order of these lines
            // does not matter. Text columns such as atlas, icon, class name, name and tips are
            // stored exactly as read.
            _item.m_Atlas = valuesList[(int)Tab_Item._ID.ID_ATLAS];
            _item.m_CanBatchUse = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_CANBATCHUSE]);
            _item.m_CanUse = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_CANUSE]);
            _item.m_ClassID = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_CLASSID]);
            _item.m_ClassName = valuesList[(int)Tab_Item._ID.ID_CLASSNAME];
            _item.m_Color = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_COLOR]);
            _item.m_GainId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_GAINID_0]);
            _item.m_GainId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_GAINID_1]);
            _item.m_GainId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_GAINID_2]);
            _item.m_Icon = valuesList[(int)Tab_Item._ID.ID_ICON];
            // The id comes from column 0, the first column of the row.
            _item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_ID]);
            _item.m_IsCanCompose = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_ISCANCOMPOSE]);
            _item.m_LimitTime = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_LIMITTIME]);
            _item.m_Name = valuesList[(int)Tab_Item._ID.ID_NAME];
            _item.m_PageType = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_PAGETYPE]);
            _item.m_SellPrice = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_SELLPRICE]);
            _item.m_SubClassID = TableManager.ConvertToInt32(valuesList[(int)Tab_Item._ID.ID_SUBCLASSID]);
            _item.m_Tips = valuesList[(int)Tab_Item._ID.ID_TIPS];

            return _item;
        }

    }

}
