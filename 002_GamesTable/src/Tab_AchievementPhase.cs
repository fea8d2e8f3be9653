/*
 * Holds one row of the achievement phase table from Table/AchievementPhase.txt and loads the whole
 * table through TableManager.ReaderPList. SerializableTable requires each row to have exactly
 * MAX_RECORD fields. It converts every read column except the name with
 * TableManager.ConvertToInt32 and groups five item id and count pairs into two parallel arrays.
 * Those arrays are read through bounded getters that return -1 for an index outside 0 to 4.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_AchievementPhase
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/AchievementPhase.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Values are field positions. Position 1 is skipped and never read, though the length
            /// check still counts it.
            /// </summary>
            ID_ID = 0,
            ID_NAME = 2,
            ID_RESETTYPE = 3,
            ID_NEEDPOINT = 4,
            ID_STAGEINDEX = 5,
            ID_AWARDTYPE = 6,
            ID_ALREADYAWARDID = 7,
            ID_CANAWARDID = 8,
            ID_CANNOTAWARDID = 9,
            /// <summary>
            /// Item ids and counts alternate from 10 to 19, so item n's id sits at 8 + 2n and its
            /// count at 9 + 2n. For example, item 3 uses columns 14 and 15.
            /// </summary>
            ID_ITEMID1 = 10,
            ID_ITEMCOUNT1 = 11,
            ID_ITEMID2 = 12,
            ID_ITEMCOUNT2 = 13,
            ID_ITEMID3 = 14,
            ID_ITEMCOUNT3 = 15,
            ID_ITEMID4 = 16,
            ID_ITEMCOUNT4 = 17,
            ID_ITEMID5 = 18,
            ID_ITEMCOUNT5 = 19,
            ID_DROPID = 20,
            /// <summary>
            /// MAX_RECORD follows ID_DROPID (20), so each row needs exactly 21 fields.
            /// </summary>
            MAX_RECORD,
        }

        private int m_AlreadyAwardId;
        public int AlreadyAwardId
        {
            get {
                return m_AlreadyAwardId;
            }
        }

        private int m_AwardType;
        public int AwardType
        {
            get {
                return m_AwardType;
            }
        }

        private int m_CanAwardId;
        public int CanAwardId
        {
            get {
                return m_CanAwardId;
            }
        }

        private int m_CannotAwardId;
        public int CannotAwardId
        {
            get {
                return m_CannotAwardId;
            }
        }

        private int m_DropId;
        public int DropId
        {
            get {
                return m_DropId;
            }
        }

        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }

        /// <summary>
        /// Holds the counts for the five item slots. Slot i pairs with m_ItemId[i].
        /// </summary>
        private int[] m_ItemCount = new int[5];
        public int getItemCountCount()
        {
            return 5;
        }
        /// <summary>
        /// Valid idx is 0 to 4; any other value returns -1, which a stored -1 count would also
        /// return.
        /// </summary>
        public int GetItemCountbyIndex(int idx)
        {
            if( idx >= 0 && idx < 5 ){
                return m_ItemCount[idx];
            }
            return -1;
        }

        /// <summary>
        /// Holds the item ids for the five slots, from columns 10, 12, 14, 16 and 18.
        /// </summary>
        private int[] m_ItemId = new int[5];
        public int getItemIdCount()
        {
            return 5;
        }
        public int GetItemIdbyIndex(int idx)
        {
            if( idx >= 0 && idx < 5 ){
                return m_ItemId[idx];
            }
            return -1;
        }

        /// <summary>
        /// Raw field text from column 2, the only column here not converted to an integer.
        /// </summary>
        private string m_Name;
        public string Name
        {
            get {
                return m_Name;
            }
        }

        private int m_NeedPoint;
        public int NeedPoint
        {
            get {
                return m_NeedPoint;
            }
        }

        private int m_ResetType;
        public int ResetType
        {
            get {
                return m_ResetType;
            }
        }

        private int m_StageIndex;
        public int StageIndex
        {
            get {
                return m_StageIndex;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_AchievementPhase> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_AchievementPhase>(GetInstanceFile(), (SerializableTable<Tab_AchievementPhase>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_AchievementPhase SerializableTable(string[] valuesList, int skey)
        {
            
            // Checked before any field is indexed, so a line shorter than 21 fields cannot reach
            // an out-of-range read below.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_AchievementPhase._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_AchievementPhase _item = new Tab_AchievementPhase();
			_item.m_AlreadyAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ALREADYAWARDID]);
			_item.m_AwardType = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_AWARDTYPE]);
			_item.m_CanAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_CANAWARDID]);
			_item.m_CannotAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_CANNOTAWARDID]);
			_item.m_DropId = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_DROPID]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ID]);
			// The slot arrays take index 0 from the ...1 column through index 4 from the ...5
			// column.
			_item.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMCOUNT1]);
			_item.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMCOUNT2]);
			_item.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMCOUNT3]);
			_item.m_ItemCount[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMCOUNT4]);
			_item.m_ItemCount[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMCOUNT5]);
			_item.m_ItemId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMID1]);
			_item.m_ItemId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMID2]);
			_item.m_ItemId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMID3]);
			_item.m_ItemId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMID4]);
			_item.m_ItemId[4] = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_ITEMID5]);
			_item.m_Name = valuesList[(int)Tab_AchievementPhase._ID.ID_NAME];
			_item.m_NeedPoint = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_NEEDPOINT]);
			_item.m_ResetType = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_RESETTYPE]);
			_item.m_StageIndex = TableManager.ConvertToInt32(valuesList[(int)Tab_AchievementPhase._ID.ID_STAGEINDEX]);

			return _item;
            
        }

    }

}
