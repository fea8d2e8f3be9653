/*
 * Builds Tab_Subscription records from the subscription table. LoadTable hands the file path and
 * SerializableTable to TableManager.ReaderPList, and throws TableException if that call fails.
 * SerializableTable demands exactly 9 fields per row. InnerProductId stays a string, while the
 * head frame, preview, mail and day columns are converted with TableManager.ConvertToInt32.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_Subscription
    {
        const string TAB_FILE_DATA = "Table/Subscription.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_Subscription> sb;

        private int m_DailyAwardMailId;
        public int DailyAwardMailId { get { return m_DailyAwardMailId; } }

        private int m_Days;
        public int Days { get { return m_Days; } }

        private int m_DropPreviewId;
        public int DropPreviewId { get { return m_DropPreviewId; } }

        private int m_HeadFrame;
        public int HeadFrame { get { return m_HeadFrame; } }

        private int m_HeadFrameDropPreviewId;
        public int HeadFrameDropPreviewId { get { return m_HeadFrameDropPreviewId; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_ImmediateAwardMailId;
        public int ImmediateAwardMailId { get { return m_ImmediateAwardMailId; } }

        /// <summary>
        /// Kept as text, unlike every other non-Id column in this table.
        /// </summary>
        private string m_InnerProductId;
        public string InnerProductId { get { return m_InnerProductId; } }


        #region ITabParam
        /// <summary>
        /// Positions 2 to 8 map one-to-one to the fields, and position 1 is not read. The constant
        /// ID_INNER_PRODUCTID at position 2 is the one that feeds m_InnerProductId.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_INNER_PRODUCTID = 2,
            ID_HEADFRAME = 3,
            ID_HEADFRAMEDROPPREVIEWID = 4,
            ID_DROPPREVIEWID = 5,
            ID_IMMEDIATEAWARDMAILID = 6,
            ID_DAILYAWARDMAILID = 7,
            ID_DAYS = 8,
            MAX_RECORD = 9,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_Subscription>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Subscription>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_Subscription SerializableTable(string[] valuesList, int skey)
        {
            // Any row length other than MAX_RECORD (9) ends the load through the thrown exception.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // The initializer lists fields alphabetically, not in column order. Each field picks
            // its column through its own _ID constant.
            return new Tab_Subscription
            { 
                    m_DailyAwardMailId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DAILYAWARDMAILID]), 
                    m_Days = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DAYS]), 
                    m_DropPreviewId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DROPPREVIEWID]), 
                    m_HeadFrame = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_HEADFRAME]), 
                    m_HeadFrameDropPreviewId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_HEADFRAMEDROPPREVIEWID]), 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_ImmediateAwardMailId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_IMMEDIATEAWARDMAILID]), 
                    m_InnerProductId = valuesList[(ushort)_ID.ID_INNER_PRODUCTID]
 
            };

        }

        #endregion
    }
}
