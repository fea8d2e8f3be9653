/*
 * Loads Table/DropPreview.txt into Tab_DropPreview rows through TableManager.ReaderPList. Each row
 * has fourteen columns: the id, one unread column, six item ids in columns 2 to 7 and their six
 * counts in columns 8 to 13. Slot i pairs the item at column 2 + i with the count at column 8 + i,
 * and both arrays are read by index with a bounds check.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// The items that an award shows before it is won, each with its count.
    /// </summary>
    [System.Serializable]
    public class Tab_DropPreview
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/DropPreview.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_DROPPREVIEW_0 = 2,
            ID_DROPPREVIEW_1 = 3,
            ID_DROPPREVIEW_2 = 4,
            ID_DROPPREVIEW_3 = 5,
            ID_DROPPREVIEW_4 = 6,
            ID_DROPPREVIEW_5 = 7,
            ID_DROPPREVIEWNUM_0 = 8,
            ID_DROPPREVIEWNUM_1 = 9,
            ID_DROPPREVIEWNUM_2 = 10,
            ID_DROPPREVIEWNUM_3 = 11,
            ID_DROPPREVIEWNUM_4 = 12,
            ID_DROPPREVIEWNUM_5 = 13,
            /// <summary>
            /// MAX_RECORD follows ID_DROPPREVIEWNUM_5 (13), so it is 14, the required row width.
            /// </summary>
            MAX_RECORD,
        }

        /// <summary>
        /// Fixed at six slots to match the six item columns; getDropPreviewCount returns the same
        /// constant.
        /// </summary>
        private int[] m_DropPreview = new int[6];
        public int getDropPreviewCount()
        {
            return 6;
        }
        public int GetDropPreviewbyIndex(int idx)
        {
            // Indices 0 to 5 return the stored value; anything else gives -1, so a stored -1 and
            // an invalid index look alike.
            if( idx >= 0 && idx < 6 ){
                return m_DropPreview[idx];
            }
            return -1;
        }

        private int[] m_DropPreviewNum = new int[6];
        public int getDropPreviewNumCount()
        {
            return 6;
        }
        public int GetDropPreviewNumbyIndex(int idx)
        {
            // Same bounds as the item getter, so slot i here is the count of item slot i.
            if( idx >= 0 && idx < 6 ){
                return m_DropPreviewNum[idx];
            }
            return -1;
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_DropPreview> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_DropPreview>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_DropPreview SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Example: a row with 13 columns, one count missing, throws here before any value
                // is parsed.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_DropPreview._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_DropPreview _item = new Tab_DropPreview();
            // Example: slot 3 takes its item from column 5 and, below, its count from column 11.
            _item.m_DropPreview[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEW_0]);
            _item.m_DropPreview[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEW_1]);
            _item.m_DropPreview[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEW_2]);
            _item.m_DropPreview[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEW_3]);
            _item.m_DropPreview[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEW_4]);
            _item.m_DropPreview[5] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEW_5]);
            _item.m_DropPreviewNum[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEWNUM_0]);
            _item.m_DropPreviewNum[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEWNUM_1]);
            _item.m_DropPreviewNum[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEWNUM_2]);
            _item.m_DropPreviewNum[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEWNUM_3]);
            _item.m_DropPreviewNum[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEWNUM_4]);
            _item.m_DropPreviewNum[5] = TableManager.ConvertToInt32(valuesList[(int)Tab_DropPreview._ID.ID_DROPPREVIEWNUM_5]);

            return _item;
        }

    }

}
