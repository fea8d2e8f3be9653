/*
 * Holds one row of the limited-time rebate table: an id, a minimum sum, preview, drop and mail
 * ids, and two box icon names. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList and turns a failed read into an exception. SerializableTable checks the
 * row length, converts the five numeric columns and copies the two icon columns as text, and
 * nothing changes a record once it is built.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LimitedTimeRebate
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row. Index 1 is skipped, and the two icon columns at 3 and 4
        /// sit between the numeric ones.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///活动ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///同时持有总钻石数
            /// </summary>
            ID_MINSUM = 2,
            /// <summary>
            ///未打开对应的宝箱icon
            /// </summary>
            ID_UNOPENBOXICON = 3,
            /// <summary>
            ///已打开宝箱的icon
            /// </summary>
            ID_OPENBOXICON = 4,
            /// <summary>
            ///宝箱预览id
            /// </summary>
            ID_PREVIEWID = 5,
            /// <summary>
            ///宝箱掉落id
            /// </summary>
            ID_DROPID = 6,
            /// <summary>
            ///邮件id
            /// </summary>
            ID_MAILID = 7,
            /// <summary>
            /// A row must hold exactly 8 values, indices 0 through 7, with index 1 never read.
            /// </summary>
            MAX_RECORD = 8,
        };
        #endregion

        private static SerializableTable<Tab_LimitedTimeRebate> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LimitedTimeRebate.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_DropID;

        private int m_Id;

        private int m_MailId;

        private int m_MinSum;

        /// <summary>
        /// Icon name kept exactly as it appears in the row; this class does not convert or trim it.
        /// </summary>
        private string m_OpenBoxIcon;

        private int m_PreviewId;

        private string m_UnOpenBoxIcon;

        public int DropID
        {
            get
            {
                return m_DropID;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public int MailId
        {
            get
            {
                return m_MailId;
            }

        }

        public int MinSum
        {
            get
            {
                return m_MinSum;
            }

        }

        public string OpenBoxIcon
        {
            get
            {
                return m_OpenBoxIcon;
            }

        }

        public int PreviewId
        {
            get
            {
                return m_PreviewId;
            }

        }

        public string UnOpenBoxIcon
        {
            get
            {
                return m_UnOpenBoxIcon;
            }

        }






        /// <summary>
        /// Returns true or throws; a false result from the reader is never passed back to the
        /// caller.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LimitedTimeRebate>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LimitedTimeRebate>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Builds one record from a split row, throwing before any field is set if the value count
        /// is not 8.
        /// </summary>
        public static Tab_LimitedTimeRebate SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LimitedTimeRebate instance = new Tab_LimitedTimeRebate();


            instance.m_DropID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_MailId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAILID]);

            instance.m_MinSum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINSUM]);

            // The two icon columns are stored as raw strings, while every other column goes
            // through ConvertToInt32.
            instance.m_OpenBoxIcon = valuesList[(int)_ID.ID_OPENBOXICON];

            instance.m_PreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWID]);

            instance.m_UnOpenBoxIcon = valuesList[(int)_ID.ID_UNOPENBOXICON];

            return instance;
        }
    }
}
