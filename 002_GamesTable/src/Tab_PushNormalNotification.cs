/*
 * Holds one row of the PushNormalNotification table: an integer Id and FunctionUnLockId plus four
 * text fields stored as read. LoadTable passes the file path and SerializableTable as the row
 * callback to TableManager.ReaderPList, and throws a TableException when the read fails.
 * SerializableTable requires seven fields, converts only columns 0 and 5 to integers, and skips
 * column 1.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PushNormalNotification
    {
        private const string TAB_FILE_DATA = "Table/PushNormalNotification.txt";
        private int m_FunctionUnLockId;
        private int m_Id;
        private string m_News;
        private string m_SoundName;
        private string m_TimeInfo;
        private string m_Title;
        private static SerializableTable<Tab_PushNormalNotification> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/PushNormalNotification.txt";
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
        /// Returns true or throws; a false from ReaderPList never reaches the caller as false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_PushNormalNotification>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_PushNormalNotification>(GetInstanceFile(), new SerializableTable<Tab_PushNormalNotification>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PushNormalNotification SerializableTable(string[] valuesList, int skey)
        {
            // Exactly seven fields, the value of _ID.MAX_RECORD, are required. A shorter or longer
            // row throws before any field is assigned.
            if (valuesList.Length != 7)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Each field reads a distinct column, so the order of the assignments below does not
            // matter. Title, News and TimeInfo come from columns 2, 3 and 4.
            Tab_PushNormalNotification notification = new Tab_PushNormalNotification();
            notification.m_FunctionUnLockId = TableManager.ConvertToInt32(valuesList[5]);
            notification.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            notification.m_News = valuesList[3];
            // SoundName is the last column, 6, after FunctionUnLockId at 5, and is stored as a
            // string without conversion.
            notification.m_SoundName = valuesList[6];
            notification.m_TimeInfo = valuesList[4];
            notification.m_Title = valuesList[2];
            return notification;
        }

        private enum _ID
        {
            ID_FUNCTIONUNLOCKID = 5,
            ID_ID = 0,
            ID_NEWS = 3,
            ID_SOUNDNAME = 6,
            ID_TIMEINFO = 4,
            ID_TITLE = 2,
            INVLAID_INDEX = -1,
            MAX_RECORD = 7
        }
    }
}
