/*
 * Parses each row of the CopySceneOpen text table into a record with four integers and two
 * seven-slot arrays of week begin and end values. LoadTable passes SerializableTable to
 * TableManager.ReaderPList to fill the caller's dictionary. The file stores begin and end values
 * as interleaved pairs, and SerializableTable splits them into the two arrays. Both arrays are
 * read back through bounds-checked index methods.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CopySceneOpen
    {
        private const string TAB_FILE_DATA = "Table/CopySceneOpen.txt";
        
        /// <summary>
        /// Slot i holds column 5 + 2i, that is columns 5, 7 and so on up to 17. Its partner in
        /// m_WeekEnd comes from the next column.
        /// </summary>
        private int[]  m_WeekBegin = new int[7];
        /// <summary>
        /// Slot i holds column 6 + 2i, that is columns 6, 8 and so on up to 18.
        /// </summary>
        private int[]  m_WeekEnd = new int[7];
        private int m_FunctionUnlockId;
        private int m_Id;
        private int m_LimitEnd;
        private int m_LimitStart;
        
        public Tab_CopySceneOpen () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_CopySceneOpen.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions. WEEKBEGINn and WEEKENDn sit side by side for n from 1 to 7, so enum
        /// number n corresponds to array slot n - 1. Column 1 is never read.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_FUNCTIONUNLOCKID = 2,
            ID_LIMITSTART = 3,
            ID_LIMITEND = 4,
            ID_WEEKBEGIN1 = 5,
            ID_WEEKEND1 = 6,
            ID_WEEKBEGIN2 = 7,
            ID_WEEKEND2 = 8,
            ID_WEEKBEGIN3 = 9,
            ID_WEEKEND3 = 10,
            ID_WEEKBEGIN4 = 11,
            ID_WEEKEND4 = 12,
            ID_WEEKBEGIN5 = 13,
            ID_WEEKEND5 = 14,
            ID_WEEKBEGIN6 = 15,
            ID_WEEKEND6 = 16,
            ID_WEEKBEGIN7 = 17,
            ID_WEEKEND7 = 18,
            MAX_RECORD = 19
        }
        
        public int FunctionUnlockId
        {
            get
            {
                return m_FunctionUnlockId;
            }
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public int LimitEnd
        {
            get
            {
                return m_LimitEnd;
            }
        }
        
        public int LimitStart
        {
            get
            {
                return m_LimitStart;
            }
        }
        
        public int getWeekBeginCount()
        {
            return 7;
        }
        
        /// <summary>
        /// Returns slot idx, or -1 when idx is outside 0..6. For example, idx 3 gives the begin
        /// value from column 11, whose matching end is GetWeekEndbyIndex(3) from column 12.
        /// </summary>
        public int GetWeekBeginbyIndex(int idx)
        {
            if (idx >= 0 && idx < 7)
            {
                return m_WeekBegin[idx];
            }
            else
            {
                return -1;
            }
        }
        
        public int getWeekEndCount()
        {
            return 7;
        }
        
        /// <summary>
        /// Uses the same bounds as GetWeekBeginbyIndex and returns -1 outside 0..6. A -1 stored in
        /// the file cannot be told apart from an out-of-range index.
        /// </summary>
        public int GetWeekEndbyIndex(int idx)
        {
            if (idx >= 0 && idx < 7)
            {
                return m_WeekEnd[idx];
            }
            else
            {
                return -1;
            }
        }
        
        /// <summary>
        /// Returns true or throws TableException with the file path when ReaderPList fails.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CopySceneOpen>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CopySceneOpen>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Requires exactly 19 cells, which keeps the highest read, column 18, in range. The begin
        /// and end assignments are written out one by one, so a misplaced index would silently swap
        /// values between days rather than fail.
        /// </summary>
        public static Tab_CopySceneOpen SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_CopySceneOpen._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_CopySceneOpen._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_CopySceneOpen ret = new Tab_CopySceneOpen();
            ret.m_FunctionUnlockId = TableManager.ConvertToInt32(valuesList[2]);
            ret.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            ret.m_LimitEnd = TableManager.ConvertToInt32(valuesList[4]);
            ret.m_LimitStart = TableManager.ConvertToInt32(valuesList[3]);
            ret.m_WeekBegin[0] = TableManager.ConvertToInt32(valuesList[5]);
            ret.m_WeekBegin[1] = TableManager.ConvertToInt32(valuesList[7]);
            ret.m_WeekBegin[2] = TableManager.ConvertToInt32(valuesList[9]);
            ret.m_WeekBegin[3] = TableManager.ConvertToInt32(valuesList[11]);
            ret.m_WeekBegin[4] = TableManager.ConvertToInt32(valuesList[13]);
            ret.m_WeekBegin[5] = TableManager.ConvertToInt32(valuesList[15]);
            ret.m_WeekBegin[6] = TableManager.ConvertToInt32(valuesList[17]);
            ret.m_WeekEnd[0] = TableManager.ConvertToInt32(valuesList[6]);
            ret.m_WeekEnd[1] = TableManager.ConvertToInt32(valuesList[8]);
            ret.m_WeekEnd[2] = TableManager.ConvertToInt32(valuesList[10]);
            ret.m_WeekEnd[3] = TableManager.ConvertToInt32(valuesList[12]);
            ret.m_WeekEnd[4] = TableManager.ConvertToInt32(valuesList[14]);
            ret.m_WeekEnd[5] = TableManager.ConvertToInt32(valuesList[16]);
            ret.m_WeekEnd[6] = TableManager.ConvertToInt32(valuesList[18]);
            return ret;
        }
    }
    
}
