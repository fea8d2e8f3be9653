/*
 * Reads rows of the system mail table into Tab_SystemMail items. LoadTable passes
 * SerializableTable and the dictionary to TableManager.ReaderPList, and SerializableTable converts
 * one row of fourteen fields. Title and content are kept as raw strings, and importance and
 * overdue time as integers. Up to four attachments are held in two parallel arrays, where slot i
 * pairs an item id with its count. Both getters accept 0 to 3 and return -1 otherwise.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// A mail that the system sends: its title and text, its importance, when it expires and the
    /// items attached.
    /// </summary>
    [System.Serializable]
    public class Tab_SystemMail
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/SystemMail.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// Column 1 is never read, but it still counts toward the length check.
            /// </summary>
            ID_TITLE = 2,
            ID_CONTENT = 3,
            ID_IMPORTANCE = 4,
            ID_OVERDUETIME = 5,
            ID_ITEMID_0 = 6,
            ID_ITEMID_1 = 7,
            ID_ITEMID_2 = 8,
            ID_ITEMID_3 = 9,
            ID_ITEMNUM_0 = 10,
            ID_ITEMNUM_1 = 11,
            ID_ITEMNUM_2 = 12,
            ID_ITEMNUM_3 = 13,
            /// <summary>
            /// Equals 14, and a row must have exactly this many fields.
            /// </summary>
            MAX_RECORD,
        }

        private string m_Content;
        public string Content
        {
            get {
                return m_Content;
            }
        }

        private int m_Importance;
        public int Importance
        {
            get {
                return m_Importance;
            }
        }

        /// <summary>
        /// ItemId[i] and ItemNum[i] describe the same attachment and are filled from columns 6+i
        /// and 10+i; for example, slot 2 reads columns 8 and 12.
        /// </summary>
        private int[] m_ItemId = new int[4];
        public int getItemIdCount()
        {
            return 4;
        }
        public int GetItemIdbyIndex(int idx)
        {
            if( idx >= 0 && idx < 4 ){
                return m_ItemId[idx];
            }
            return -1;
        }

        private int[] m_ItemNum = new int[4];
        public int getItemNumCount()
        {
            return 4;
        }
        /// <summary>
        /// Returns the count for the same slot whose id GetItemIdbyIndex gives.
        /// </summary>
        public int GetItemNumbyIndex(int idx)
        {
            if( idx >= 0 && idx < 4 ){
                return m_ItemNum[idx];
            }
            return -1;
        }

        private int m_OverdueTime;
        public int OverdueTime
        {
            get {
                return m_OverdueTime;
            }
        }

        private string m_Title;
        public string Title
        {
            get {
                return m_Title;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_SystemMail> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_SystemMail>(GetInstanceFile(), SerializableTable, _tab))
            {
                // A false result from ReaderPList turns into a TableException, so this method
                // returns only true.
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        /// <summary>
        /// skey is unused, and the item's id in column 0 is not stored.
        /// </summary>
        public static Tab_SystemMail SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // The enum argument prints as MAX_RECORD, not as 14.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_SystemMail._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_SystemMail _item = new Tab_SystemMail();
            // Title and Content are stored without conversion, while every other field goes
            // through ConvertToInt32.
            _item.m_Content = valuesList[(int)Tab_SystemMail._ID.ID_CONTENT];
            _item.m_Importance = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_IMPORTANCE]);
            _item.m_ItemId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMID_0]);
            _item.m_ItemId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMID_1]);
            _item.m_ItemId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMID_2]);
            _item.m_ItemId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMID_3]);
            _item.m_ItemNum[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMNUM_0]);
            _item.m_ItemNum[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMNUM_1]);
            _item.m_ItemNum[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMNUM_2]);
            _item.m_ItemNum[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_ITEMNUM_3]);
            _item.m_OverdueTime = TableManager.ConvertToInt32(valuesList[(int)Tab_SystemMail._ID.ID_OVERDUETIME]);
            _item.m_Title = valuesList[(int)Tab_SystemMail._ID.ID_TITLE];

            return _item;
        }

    }

}
