/*
 * Holds one row of the ActivityDailySignPhase table from Table/ActivityDailySignPhase.txt,
 * together with the static loader for it. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList and throws a TableException when the read fails. SerializableTable
 * accepts only rows of exactly MAX_RECORD fields. It converts each of the ten read columns (login
 * type, day counts and several ids) with TableManager.ConvertToInt32.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ActivityDailySignPhase
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/ActivityDailySignPhase.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 is skipped. MAX_RECORD follows ID_PREVIEWDROPID (10), so each row needs
            /// 11 fields while 10 are read.
            /// </summary>
            ID_ID = 0,
            ID_LOGINTYPE = 2,
            ID_NEEDDAY = 3,
            ID_AWARDDAY = 4,
            ID_DROPID = 5,
            ID_CARDID = 6,
            ID_ALREADYAWARDID = 7,
            ID_CANAWARDID = 8,
            ID_CANNOTAWARDID = 9,
            ID_PREVIEWDROPID = 10,
            MAX_RECORD,
        }

        private int m_AlreadyAwardId;
        public int AlreadyAwardId
        {
            get {
                return m_AlreadyAwardId;
            }
        }

        private int m_AwardDay;
        public int AwardDay
        {
            get {
                return m_AwardDay;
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

        /// <summary>
        /// The field is spelled CardID, while its column constant is ID_CARDID; SerializableTable
        /// links the two through index 6.
        /// </summary>
        private int m_CardID;
        public int CardID
        {
            get {
                return m_CardID;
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

        private int m_LoginType;
        public int LoginType
        {
            get {
                return m_LoginType;
            }
        }

        private int m_NeedDay;
        public int NeedDay
        {
            get {
                return m_NeedDay;
            }
        }

        /// <summary>
        /// Filled from column 10, separate from DropId at column 5.
        /// </summary>
        private int m_PreViewDropId;
        public int PreViewDropId
        {
            get {
                return m_PreViewDropId;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_ActivityDailySignPhase> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_ActivityDailySignPhase>(GetInstanceFile(), (SerializableTable<Tab_ActivityDailySignPhase>)SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
		public static Tab_ActivityDailySignPhase SerializableTable(string[] valuesList, int skey)
        {
            
            // The length check comes first, so no fixed index below can read past a short line.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_ActivityDailySignPhase._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_ActivityDailySignPhase _item = new Tab_ActivityDailySignPhase();
			// Assignments follow field names, not column positions. Each reads a fixed index, so
			// their order does not matter.
			_item.m_AlreadyAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_ALREADYAWARDID]);
			_item.m_AwardDay = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_AWARDDAY]);
			_item.m_CanAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_CANAWARDID]);
			_item.m_CannotAwardId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_CANNOTAWARDID]);
			_item.m_CardID = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_CARDID]);
			_item.m_DropId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_DROPID]);
			_item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_ID]);
			_item.m_LoginType = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_LOGINTYPE]);
			_item.m_NeedDay = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_NEEDDAY]);
			_item.m_PreViewDropId = TableManager.ConvertToInt32(valuesList[(int)Tab_ActivityDailySignPhase._ID.ID_PREVIEWDROPID]);

			return _item;
            
        }

    }

}
