/*
 * Holds one row of the level fund table as eight read-only integers: a level, award ids, high and
 * low drop ids, and high and low claim counts. LoadTable passes the file path and the
 * SerializableTable parser to TableManager.ReaderPList, which fills the caller's dictionary; a
 * false result from the reader becomes an exception. SerializableTable builds each record and sets
 * every field, and no member changes a record afterwards.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LevelFund
    {
        #region 表格索引

        /// <summary>
        /// Column positions inside a split row. They run 0 and then 2 through 8, so the second
        /// column is present in every row but never read into a field.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///基金id
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///等级
            /// </summary>
            ID_LEVEL = 2,
            /// <summary>
            ///奖励id
            /// </summary>
            ID_AWARDID = 3,
            /// <summary>
            ///每等级对应掉落
            /// </summary>
            ID_AWARDDROPID = 4,
            /// <summary>
            ///高级基金领取次数
            /// </summary>
            ID_HIGHAWARDCOUNT = 5,
            /// <summary>
            ///低级基金领取次数
            /// </summary>
            ID_LOWAWRADCOUNT = 6,
            /// <summary>
            ///高级掉落
            /// </summary>
            ID_HDROPID = 7,
            /// <summary>
            ///低级掉落
            /// </summary>
            ID_LDROPID = 8,
            /// <summary>
            /// Required value count, one more than the highest index read (8). A row must match
            /// this exactly, not just be long enough.
            /// </summary>
            MAX_RECORD = 9,
        };
        #endregion

        private static SerializableTable<Tab_LevelFund> s_Serializer = null;

        /// <summary>
        /// Path handed to the reader and echoed in both error messages, so changing it changes both
        /// where data is read from and what failures report.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/LevelFund.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_AwardDropId;

        private int m_AwardID;

        private int m_HDropId;

        private int m_HighAwardCount;

        private int m_Id;

        private int m_LDropId;

        private int m_Level;

        private int m_LowAwradCount;

        public int AwardDropId
        {
            get
            {
                return m_AwardDropId;
            }

        }

        public int AwardID
        {
            get
            {
                return m_AwardID;
            }

        }

        public int HDropId
        {
            get
            {
                return m_HDropId;
            }

        }

        public int HighAwardCount
        {
            get
            {
                return m_HighAwardCount;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public int LDropId
        {
            get
            {
                return m_LDropId;
            }

        }

        public int Level
        {
            get
            {
                return m_Level;
            }

        }

        public int LowAwradCount
        {
            get
            {
                return m_LowAwradCount;
            }

        }






        /// <summary>
        /// Hands the reader this class's parser and fills the caller's dictionary. A false result
        /// from the reader is thrown as an exception, so callers only ever see true.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LevelFund>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LevelFund>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Builds one record from a split row. The length check comes first, so with exactly 9
        /// values every index is in range; index 8, the low-tier drop, is the last one read.
        /// </summary>
        public static Tab_LevelFund SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LevelFund instance = new Tab_LevelFund();


            // Fields are filled in name order, not column order. Each one reaches its column
            // through the enum, so reordering these lines changes nothing, while changing an enum
            // value moves the column that field reads.
            instance.m_AwardDropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDDROPID]);

            instance.m_AwardID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID]);

            instance.m_HDropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HDROPID]);

            instance.m_HighAwardCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHAWARDCOUNT]);

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_LDropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LDROPID]);

            instance.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);

            instance.m_LowAwradCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LOWAWRADCOUNT]);

            return instance;
        }
    }
}
