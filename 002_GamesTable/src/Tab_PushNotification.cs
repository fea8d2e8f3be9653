/*
 * Holds one row of the PushNotification table: an Id, text fields, a seven-slot Date array and
 * integer Repeat, Define and FunctionUnLockId values. LoadTable passes the file path and
 * SerializableTable as the row callback to TableManager.ReaderPList and throws if the read fails.
 * SerializableTable requires 16 fields and reads columns 0 and 2 through 15. The Date array is
 * reached only through getDateCount and GetDatebyIndex, which checks the range.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PushNotification
    {
        private const string TAB_FILE_DATA = "Table/PushNotification.txt";
        /// <summary>
        /// Holds seven values from columns 5 to 11. Its length must agree with getDateCount and the
        /// bound in GetDatebyIndex.
        /// </summary>
        private int[] m_Date = new int[7];
        private int m_Define;
        private int m_FunctionUnLockId;
        private int m_Id;
        private string m_News;
        private int m_Repeat;
        private string m_SoundName;
        private string m_TimeInfo;
        private string m_Title;
        private static SerializableTable<Tab_PushNotification> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/PushNotification.txt";
        }

        public int getDateCount()
        {
            return 7;
        }

        /// <summary>
        /// Indexes 0 to 6 return the stored value, and anything else returns -1. Because -1 is also
        /// a possible stored value, callers should bound their loops by getDateCount.
        /// </summary>
        public int GetDatebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 7))
            {
                return this.m_Date[idx];
            }
            return -1;
        }

        public int Define
        {
            get
            {
                return this.m_Define;
            }
        }

        public int FunctionUnLockId
        {
            get
            {
                return this.m_FunctionUnLockId;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string News
        {
            get
            {
                return this.m_News;
            }
        }

        public int Repeat
        {
            get
            {
                return this.m_Repeat;
            }
        }

        public string SoundName
        {
            get
            {
                return this.m_SoundName;
            }
        }

        public string TimeInfo
        {
            get
            {
                return this.m_TimeInfo;
            }
        }

        public string Title
        {
            get
            {
                return this.m_Title;
            }
        }

        /// <summary>
        /// Returns true only on success; a false from ReaderPList is rethrown as a TableException
        /// naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_PushNotification>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_PushNotification>(GetInstanceFile(), new SerializableTable<Tab_PushNotification>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PushNotification SerializableTable(string[] valuesList, int skey)
        {
            // 0x10 is 16, the value of _ID.MAX_RECORD. A row with any other number of fields
            // throws.
            if (valuesList.Length != 0x10)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_PushNotification notification = new Tab_PushNotification();
            // Date slot i comes from column 5+i, so slot 0 reads column 5 and slot 6 reads column
            // 11.
            notification.m_Date[0] = TableManager.ConvertToInt32(valuesList[5]);
            notification.m_Date[1] = TableManager.ConvertToInt32(valuesList[6]);
            notification.m_Date[2] = TableManager.ConvertToInt32(valuesList[7]);
            notification.m_Date[3] = TableManager.ConvertToInt32(valuesList[8]);
            notification.m_Date[4] = TableManager.ConvertToInt32(valuesList[9]);
            notification.m_Date[5] = TableManager.ConvertToInt32(valuesList[10]);
            notification.m_Date[6] = TableManager.ConvertToInt32(valuesList[11]);
            // After the dates, the file order is Repeat (12), Define (13), FunctionUnLockId (14)
            // and SoundName (15), which differs from the order of these assignments.
            notification.m_Define = TableManager.ConvertToInt32(valuesList[13]);
            notification.m_FunctionUnLockId = TableManager.ConvertToInt32(valuesList[14]);
            notification.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            notification.m_News = valuesList[3];
            notification.m_Repeat = TableManager.ConvertToInt32(valuesList[12]);
            notification.m_SoundName = valuesList[15];
            // TimeInfo, News and Title are kept as raw strings from columns 4, 3 and 2.
            notification.m_TimeInfo = valuesList[4];
            notification.m_Title = valuesList[2];
            return notification;
        }

        /// <summary>
        /// Gives the column positions; ID_DATE_0 to ID_DATE_6 cover the contiguous run from 5 to 11
        /// that the Date array is filled from.
        /// </summary>
        private enum _ID
        {
            ID_DATE_0 = 5,
            ID_DATE_1 = 6,
            ID_DATE_2 = 7,
            ID_DATE_3 = 8,
            ID_DATE_4 = 9,
            ID_DATE_5 = 10,
            ID_DATE_6 = 11,
            ID_DEFINE = 13,
            ID_FUNCTIONUNLOCKID = 14,
            ID_ID = 0,
            ID_NEWS = 3,
            ID_REPEAT = 12,
            ID_SOUNDNAME = 15,
            ID_TIMEINFO = 4,
            ID_TITLE = 2,
            INVLAID_INDEX = -1,
            MAX_RECORD = 0x10
        }
    }
}
