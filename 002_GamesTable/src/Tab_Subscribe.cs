/*
 * Converts rows of the subscribe table into Tab_Subscribe records holding a title, a description
 * and three integers. Each row must carry exactly 6 fields. LoadTable feeds SerializableTable to
 * TableManager.ReaderPList and throws TableException if that call fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_Subscribe
    {
        const string TAB_FILE_DATA = "Table/Subscribe.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_Subscribe> sa;

        private string m_Des;
        public string Des { get { return m_Des; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_PlatId;
        public int PlatId { get { return m_PlatId; } }

        private int m_SubscribeId;
        public int SubscribeId { get { return m_SubscribeId; } }

        private string m_Title;
        public string Title { get { return m_Title; } }


        #region ITabParam
        /// <summary>
        /// Title and Des are text columns at positions 2 and 3. PlatId and SubscribeId are numeric
        /// columns at positions 4 and 5.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TITLE = 2,
            ID_DES = 3,
            ID_PLATID = 4,
            ID_SUBSCRIBEID = 5,
            MAX_RECORD = 6,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_Subscribe>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Subscribe>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_Subscribe SerializableTable(string[] valuesList, int skey)
        {
            // The length check comes before all indexing, so a short row fails with a message
            // naming the file and both counts.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // Only the Id, PlatId and SubscribeId columns are parsed as integers. The two text
            // columns are kept as read.
            return new Tab_Subscribe
            { 
                    m_Des = valuesList[(ushort)_ID.ID_DES], 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_PlatId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_PLATID]), 
                    m_SubscribeId = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_SUBSCRIBEID]), 
                    m_Title = valuesList[(ushort)_ID.ID_TITLE]
 
            };

        }


        #endregion
    }
}
