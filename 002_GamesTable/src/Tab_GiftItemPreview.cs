/*
 * Parses rows of the GiftItemPreview text table into an Id and a DropPreviewId, both converted
 * with ConvertToInt32 by SerializableTable, which LoadTable passes to TableManager.ReaderPList.
 */
namespace Games.Table
{
    using System.Collections.Generic;
    using UnityEngine;
    
    [System.Serializable()]
    public class Tab_GiftItemPreview
    {
        private const string TAB_FILE_DATA = "Table/GiftItemPreview.txt";
        
        /// <summary>
        /// A row needs exactly 3 columns: Id at 0 and DropPreviewId at 2, with column 1 unread.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DROPPREVIEWID = 2,
            MAX_RECORD = 3,
        }
        
        /// <summary>
        /// Both fields stay 0 in a record made with the public constructor.
        /// </summary>
        private int m_DropPreviewId;
        
        private int m_Id;
        
        private static SerializableTable<Tab_GiftItemPreview> s_SerializableTable;
        
        public Tab_GiftItemPreview()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int DropPreviewId
        {
            get
            {
                return this.m_DropPreviewId;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        /// <summary>
        /// Any false result from ReaderPList is turned into a TableException, so true is the only
        /// value returned.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GiftItemPreview>> _tab)
        {
            if ((TableManager.ReaderPList<Tab_GiftItemPreview>(GetInstanceFile(), SerializableTable, _tab) == false))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// A row of 2 or 4 columns fails the MAX_RECORD check and throws before either value is
        /// parsed.
        /// </summary>
        public static Tab_GiftItemPreview SerializableTable(string[] valuesList, int skey)
        {
            if ((valuesList.Length != ((int)(_ID.MAX_RECORD))))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_GiftItemPreview a = new Tab_GiftItemPreview();
            a.m_DropPreviewId = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_DROPPREVIEWID))]);
            a.m_Id = TableManager.ConvertToInt32(valuesList[((int)(_ID.ID_ID))]);
            return a;
        }
    }
}
