/*
 * Holds one row of the lottery table: name and description text, a help id, begin and end dates
 * and times, a minimum level, cost settings, award mode settings, and four award pool id/number
 * pairs. SerializableTable spreads the eight interleaved pool columns into two parallel four-slot
 * arrays, and the index accessors read them back with a bounds check. LoadTable hands the file
 * path and that parser to TableManager.ReaderPList and throws if reading fails. Only the parser
 * writes the fields, so records stay fixed after loading.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_Lottery
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row. Index 1 is skipped, and the award pool columns
        /// interleave id and number from 10 to 17, so pair k uses columns 10 + 2k and 11 + 2k.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///名称
            /// </summary>
            ID_NAME = 2,
            /// <summary>
            ///描述
            /// </summary>
            ID_DESCRIBE = 3,
            /// <summary>
            ///帮助ID
            /// </summary>
            ID_HELPID = 4,
            /// <summary>
            ///开始日期
            /// </summary>
            ID_BEGINDATE = 5,
            /// <summary>
            ///开始时间
            /// </summary>
            ID_BEGINTIME = 6,
            /// <summary>
            ///结束日期
            /// </summary>
            ID_ENDDATE = 7,
            /// <summary>
            ///结束时间
            /// </summary>
            ID_ENDTIME = 8,
            /// <summary>
            ///最低等级
            /// </summary>
            ID_LEVELMIN = 9,
            /// <summary>
            ///奖池ID
            /// </summary>
            ID_AWARDID_0 = 10,
            /// <summary>
            ///奖池数量
            /// </summary>
            ID_AWARDNUM_0 = 11,
            /// <summary>
            ///奖池ID
            /// </summary>
            ID_AWARDID_1 = 12,
            /// <summary>
            ///奖池数量
            /// </summary>
            ID_AWARDNUM_1 = 13,
            /// <summary>
            ///奖池ID
            /// </summary>
            ID_AWARDID_2 = 14,
            /// <summary>
            ///奖池数量
            /// </summary>
            ID_AWARDNUM_2 = 15,
            /// <summary>
            ///奖池ID
            /// </summary>
            ID_AWARDID_3 = 16,
            /// <summary>
            ///奖池数量
            /// </summary>
            ID_AWARDNUM_3 = 17,
            /// <summary>
            ///消耗类型   1金币  2钻石
            /// </summary>
            ID_COSTITEMID = 18,
            /// <summary>
            ///消耗数量
            /// </summary>
            ID_COSTITEMNUM = 19,
            /// <summary>
            ///奖励模式 1累计  2概率
            /// </summary>
            ID_AWARDPERTIMES = 20,
            /// <summary>
            ///累计次数
            /// </summary>
            ID_AWARDNUMPERTIMES = 21,
            /// <summary>
            /// A row must hold exactly 22 values, indices 0 through 21, with index 1 never read.
            /// </summary>
            MAX_RECORD = 22,
        };
        #endregion

        private static SerializableTable<Tab_Lottery> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/Lottery.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_AwardNumPerTimes;

        /// <summary>
        /// Sized 4 by a field initializer that runs for each new record, so records never share
        /// this array. Slot k holds the pool id from column 10 + 2k.
        /// </summary>
        private int[] m_AwardId = new int[4];

        /// <summary>
        /// Slot k holds the number from column 11 + 2k, so m_AwardId[k] and m_AwardNum[k] always
        /// describe the same pool.
        /// </summary>
        private int[] m_AwardNum = new int[4];

        private int m_AwardPerTimes;

        /// <summary>
        /// Begin and end dates and times are stored as plain integers; this class does no date or
        /// time interpretation.
        /// </summary>
        private int m_BeginDate;

        private int m_BeginTime;

        private int m_CostItemId;

        private int m_CostItemNum;

        private string m_Describe;

        private int m_EndDate;

        private int m_EndTime;

        private int m_HelpId;

        private int m_Id;

        private int m_LevelMin;

        private string m_Name;

        /// <summary>
        /// Returns a fixed 4 instead of reading the array length, so it must stay equal to the
        /// array size and to the four id columns in the enum.
        /// </summary>
        public int getAwardIdCount()
        {
            return 4;
        }

        /// <summary>
        /// Valid indices are 0 to 3. For example, idx 2 returns the id read from column 14, while
        /// idx -1 or 4 returns -1 without touching the array.
        /// </summary>
        public int GetAwardIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
                return m_AwardId[idx];
            return -1;
        }

        public int AwardNumPerTimes
        {
            get
            {
                return m_AwardNumPerTimes;
            }

        }

        /// <summary>
        /// Fixed at 4, matching m_AwardNum and the four number columns.
        /// </summary>
        public int getAwardNumCount()
        {
            return 4;
        }

        /// <summary>
        /// Same bounds rule as GetAwardIdbyIndex: idx 3 returns the number from column 17, and
        /// anything outside 0 to 3 returns -1.
        /// </summary>
        public int GetAwardNumbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
                return m_AwardNum[idx];
            return -1;
        }

        public int AwardPerTimes
        {
            get
            {
                return m_AwardPerTimes;
            }

        }

        public int BeginDate
        {
            get
            {
                return m_BeginDate;
            }

        }

        public int BeginTime
        {
            get
            {
                return m_BeginTime;
            }

        }

        public int CostItemId
        {
            get
            {
                return m_CostItemId;
            }

        }

        public int CostItemNum
        {
            get
            {
                return m_CostItemNum;
            }

        }

        public string Describe
        {
            get
            {
                return m_Describe;
            }

        }

        public int EndDate
        {
            get
            {
                return m_EndDate;
            }

        }

        public int EndTime
        {
            get
            {
                return m_EndTime;
            }

        }

        public int HelpId
        {
            get
            {
                return m_HelpId;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public int LevelMin
        {
            get
            {
                return m_LevelMin;
            }

        }

        public string Name
        {
            get
            {
                return m_Name;
            }

        }






        /// <summary>
        /// Returns true or throws; a false result from the reader is never returned.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_Lottery>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_Lottery>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Builds one record from a split row after the exact-length check, which makes every index
        /// up to 21 valid.
        /// </summary>
        public static Tab_Lottery SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_Lottery instance = new Tab_Lottery();


            // Slot 1 reads column 12 and slot 3 reads column 16; the slot number and the enum
            // suffix must stay in step, or a pool id ends up paired with the wrong number.
            instance.m_AwardId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID_0]);

            instance.m_AwardId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID_1]);

            instance.m_AwardId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID_2]);

            instance.m_AwardId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID_3]);

            instance.m_AwardNumPerTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDNUMPERTIMES]);

            // Numbers follow the same slot pattern; for example, slot 2 reads column 15, which
            // sits right after the pool id in column 14.
            instance.m_AwardNum[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDNUM_0]);

            instance.m_AwardNum[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDNUM_1]);

            instance.m_AwardNum[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDNUM_2]);

            instance.m_AwardNum[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDNUM_3]);

            instance.m_AwardPerTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDPERTIMES]);

            instance.m_BeginDate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINDATE]);

            instance.m_BeginTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINTIME]);

            instance.m_CostItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTITEMID]);

            instance.m_CostItemNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSTITEMNUM]);

            // Name and description are the only text columns; every other value goes through
            // ConvertToInt32.
            instance.m_Describe = valuesList[(int)_ID.ID_DESCRIBE];

            instance.m_EndDate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENDDATE]);

            instance.m_EndTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENDTIME]);

            instance.m_HelpId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HELPID]);

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_LevelMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELMIN]);

            instance.m_Name = valuesList[(int)_ID.ID_NAME];

            return instance;
        }
    }
}
