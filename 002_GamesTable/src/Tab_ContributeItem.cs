/*
 * Turns each row of the ContributeItem text table into a read-only record of integer fields plus a
 * fixed three-slot award array. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary. SerializableTable checks the
 * column count, then converts each cell by its literal index. After loading, values are only read
 * through the getters and the bounds-checked GetAwardbyIndex.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ContributeItem
    {
        private const string TAB_FILE_DATA = "Table/ContributeItem.txt";
        
        /// <summary>
        /// Filled from columns 7, 8 and 9 in that order. The size 3 must match getAwardCount and
        /// the bound in GetAwardbyIndex.
        /// </summary>
        private int[]  m_Award = new int[3];
        private int m_GiveType;
        private int m_Id;
        private int m_ItemId;
        private int m_ItemType;
        private int m_ItemViewId;
        private int m_PreViewId;
        
        public Tab_ContributeItem () 
        {
        }
        
        public static string GetInstanceFile()
        {
            return Tab_ContributeItem.TAB_FILE_DATA;
        }
        
        /// <summary>
        /// Column positions in the text file; column 1 has no entry and is never read.
        /// SerializableTable repeats these numbers as literals and takes only MAX_RECORD from here,
        /// so moving a column means editing both places.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_GIVETYPE = 2,
            ID_ITEMVIEWID = 3,
            ID_ITEMID = 4,
            ID_ITEMTYPE = 5,
            ID_PREVIEWID = 6,
            ID_AWARD1 = 7,
            ID_AWARD2 = 8,
            ID_AWARD3 = 9,
            MAX_RECORD = 10
        }
        
        public int getAwardCount()
        {
            return 3;
        }
        
        /// <summary>
        /// Returns the award at idx, or -1 when idx is outside 0..2. For example, idx 2 yields the
        /// value parsed from column 9, while idx 3 yields -1. A cell may itself hold -1, so the
        /// result alone does not show which case occurred.
        /// </summary>
        public int GetAwardbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_Award[idx];
            }
            else
            {
                return -1;
            }
        }
        
        public int GiveType
        {
            get
            {
                return m_GiveType;
            }
        }
        
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        
        public int ItemId
        {
            get
            {
                return m_ItemId;
            }
        }
        
        public int ItemType
        {
            get
            {
                return m_ItemType;
            }
        }
        
        public int ItemViewId
        {
            get
            {
                return m_ItemViewId;
            }
        }
        
        public int PreViewId
        {
            get
            {
                return m_PreViewId;
            }
        }
        
        /// <summary>
        /// Returns true or throws TableException when ReaderPList reports failure, so callers never
        /// see false.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ContributeItem>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ContributeItem>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        
        /// <summary>
        /// Any row without exactly 10 cells throws before a record is built, so the reads up to
        /// column 9 stay in range. The award array written here is the instance's own, allocated by
        /// the field initializer when new runs.
        /// </summary>
        public static Tab_ContributeItem SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != ((int)(Tab_ContributeItem._ID.MAX_RECORD)))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_ContributeItem._ID.MAX_RECORD, valuesList.Length);
            }
            Tab_ContributeItem ret = new Tab_ContributeItem();
            ret.m_Award[0] = TableManager.ConvertToInt32(valuesList[7]);
            ret.m_Award[1] = TableManager.ConvertToInt32(valuesList[8]);
            ret.m_Award[2] = TableManager.ConvertToInt32(valuesList[9]);
            ret.m_GiveType = TableManager.ConvertToInt32(valuesList[2]);
            ret.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            ret.m_ItemId = TableManager.ConvertToInt32(valuesList[4]);
            ret.m_ItemType = TableManager.ConvertToInt32(valuesList[5]);
            ret.m_ItemViewId = TableManager.ConvertToInt32(valuesList[3]);
            ret.m_PreViewId = TableManager.ConvertToInt32(valuesList[6]);
            return ret;
        }
    }
    
}
