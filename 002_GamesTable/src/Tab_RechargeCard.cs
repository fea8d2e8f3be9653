/*
 * Holds one row of the RechargeCard table: an id, a description and ten integer settings covering
 * expiry, a buy limit, first and regular drops with their previews, a renew award and two mail
 * ids. LoadTable hands the path and SerializableTable to TableManager.ReaderPList to fill the
 * caller's dictionary. SerializableTable requires a 12-column row and maps each column to a field
 * by the indexes in _ID.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RechargeCard
    {
        /// <summary>
        /// Relative path used for reading and quoted in both load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/RechargeCard.txt";
        private int m_BuyLimitDays;
        private int m_BuyMoreAwardMailId;
        /// <summary>
        /// Column 4 of the row, kept as the raw string; every other field is parsed as an integer.
        /// </summary>
        private string m_Desc;
        private int m_DropId;
        private int m_DropPreviewId;
        /// <summary>
        /// Column 2 as an integer; the code here gives it no unit and does no range check.
        /// </summary>
        private int m_ExpireTime;
        /// <summary>
        /// Column 6; FirstDropPreviewId sits just before it in column 5.
        /// </summary>
        private int m_FirstDropId;
        private int m_FirstDropPreviewId;
        private int m_Id;
        /// <summary>
        /// Column 9 as an integer, stored separately from the mail id in column 10.
        /// </summary>
        private int m_RenewAward;
        private int m_RenewAwardMailId;
        private static SerializableTable<Tab_RechargeCard> s_TableSerializer;

        public Tab_RechargeCard()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int BuyLimitDays
        {
            get
            {
                return this.m_BuyLimitDays;
            }
        }

        public int BuyMoreAwardMailId
        {
            get
            {
                return this.m_BuyMoreAwardMailId;
            }
        }

        public string Desc
        {
            get
            {
                return this.m_Desc;
            }
        }

        public int DropId
        {
            get
            {
                return this.m_DropId;
            }
        }

        public int DropPreviewId
        {
            get
            {
                return this.m_DropPreviewId;
            }
        }

        public int ExpireTime
        {
            get
            {
                return this.m_ExpireTime;
            }
        }

        public int FirstDropId
        {
            get
            {
                return this.m_FirstDropId;
            }
        }

        public int FirstDropPreviewId
        {
            get
            {
                return this.m_FirstDropPreviewId;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int RenewAward
        {
            get
            {
                return this.m_RenewAward;
            }
        }

        public int RenewAwardMailId
        {
            get
            {
                return this.m_RenewAwardMailId;
            }
        }

        /// <summary>
        /// Returns true or throws; a false result from the reader becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RechargeCard>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RechargeCard>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RechargeCard SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 12 columns are required, equal to _ID.MAX_RECORD; this literal and the enum
            // must change together.
            if (valuesList.Length != 12)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Fields are assigned alphabetically, not by column. Each preview column comes just
            // before its drop column: FirstDropPreviewId 5 then FirstDropId 6, and DropPreviewId 7
            // then DropId 8. Column 1 is skipped and the mail ids end the row at 10 and 11.
            return new Tab_RechargeCard { 
                m_BuyLimitDays = TableManager.ConvertToInt32(valuesList[3]), 
                m_BuyMoreAwardMailId = TableManager.ConvertToInt32(valuesList[11]), 
                m_Desc = valuesList[4], 
                m_DropId = TableManager.ConvertToInt32(valuesList[8]), 
                m_DropPreviewId = TableManager.ConvertToInt32(valuesList[7]), 
                m_ExpireTime = TableManager.ConvertToInt32(valuesList[2]), 
                m_FirstDropId = TableManager.ConvertToInt32(valuesList[6]), 
                m_FirstDropPreviewId = TableManager.ConvertToInt32(valuesList[5]), 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_RenewAward = TableManager.ConvertToInt32(valuesList[9]), 
                m_RenewAwardMailId = TableManager.ConvertToInt32(valuesList[10])
             };
        }

        /// <summary>
        /// Column indexes for the row; index 1 has no entry, so the parser never reads it.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_EXPIRETIME = 2,
            ID_BUYLIMITDAYS = 3,
            ID_DESC = 4,
            ID_FIRSTDROPPREVIEWID = 5,
            ID_FIRSTDROPID = 6,
            ID_DROPPREVIEWID = 7,
            ID_DROPID = 8,
            ID_RENEWAWARD = 9,
            ID_RENEWAWARDMAILID = 10,
            ID_BUYMOREAWARDMAILID = 11,
            MAX_RECORD = 12
        }
    }
}
