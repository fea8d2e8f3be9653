/*
 * Holds one row of the PlatformPath table: an integer Id and MapleTreeId plus three strings stored
 * exactly as read. LoadTable passes the file path, SerializableTable as the row callback and the
 * caller's dictionary to TableManager.ReaderPList, and raises a TableException if the read reports
 * failure. SerializableTable requires six fields per row and skips column 1.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_PlatformPath
    {
        private const string TAB_FILE_DATA = "Table/PlatformPath.txt";
        private string m_AnnouncePath;
        private int m_Id;
        private int m_MapleTreeId;
        private string m_MapleURL;
        private string m_RedisUrl;
        private static SerializableTable<Tab_PlatformPath> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/PlatformPath.txt";
        }

        public string AnnouncePath
        {
            get
            {
                return this.m_AnnouncePath;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int MapleTreeId
        {
            get
            {
                return this.m_MapleTreeId;
            }
        }

        public string MapleURL
        {
            get
            {
                return this.m_MapleURL;
            }
        }

        public string RedisUrl
        {
            get
            {
                return this.m_RedisUrl;
            }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_PlatformPath>> _tab)
        {
            // A false return from ReaderPList becomes an exception, so the true below is the only
            // value this method ever returns.
            if (!TableManager.ReaderPList<Tab_PlatformPath>(GetInstanceFile(), new SerializableTable<Tab_PlatformPath>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PlatformPath SerializableTable(string[] valuesList, int skey)
        {
            // Exactly six fields are accepted, the value of _ID.MAX_RECORD. Any other count throws
            // before a single field is read.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // The three string fields from columns 2, 3 and 4 are stored without conversion or
            // trimming. Only columns 0 and 5 pass through ConvertToInt32.
            return new Tab_PlatformPath { 
                m_AnnouncePath = valuesList[2], 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_MapleTreeId = TableManager.ConvertToInt32(valuesList[5]), 
                m_MapleURL = valuesList[3], 
                m_RedisUrl = valuesList[4]
             };
        }

        private enum _ID
        {
            ID_ANNOUNCEPATH = 2,
            ID_ID = 0,
            ID_MAPLETREEID = 5,
            ID_MAPLEURL = 3,
            ID_REDISURL = 4,
            INVLAID_INDEX = -1,
            MAX_RECORD = 6
        }
    }
}
