/*
 * Holds one row of the lottery award table: a numeric id and an award pool type. LoadTable hands
 * the path and SerializableTable to TableManager.ReaderPList and throws if reading fails, and
 * SerializableTable accepts only rows of exactly three values.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LotteryAward
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row; index 1 is skipped.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///奖池类型
            /// </summary>
            ID_AWARDTYPE = 2,
            /// <summary>
            /// A row must hold exactly 3 values even though two are read.
            /// </summary>
            MAX_RECORD = 3,
        };
        #endregion

        private static SerializableTable<Tab_LotteryAward> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LotteryAward.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_AwardType;

        private int m_Id;

        public int AwardType
        {
            get
            {
                return m_AwardType;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }






        /// <summary>
        /// Returns true or throws; the reader's false result never reaches the caller.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LotteryAward>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LotteryAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Both read columns are converted with ConvertToInt32 once the value count has been
        /// checked.
        /// </summary>
        public static Tab_LotteryAward SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LotteryAward instance = new Tab_LotteryAward();


            instance.m_AwardType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE]);

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            return instance;
        }
    }
}
