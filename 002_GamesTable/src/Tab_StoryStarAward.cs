/*
 * Turns rows of the story star award table into Tab_StoryStarAward records with four integer
 * fields. LoadTable passes SerializableTable to TableManager.ReaderPList and turns a false return
 * into a TableException.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryStarAward
    {
        const string TAB_FILE_DATA = "Table/StoryStarAward.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StoryStarAward> rw;

        private int m_DropID;
        public int DropID { get { return m_DropID; } }

        private int m_DropPreviewID;
        public int DropPreviewID { get { return m_DropPreviewID; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_StarLimit;
        public int StarLimit { get { return m_StarLimit; } }


        #region ITabParam
        /// <summary>
        /// StarLimit, DropPreviewID and DropID occupy positions 2 to 4. Position 1 is never read,
        /// and MAX_RECORD (5) is the exact field count a row must have.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_STARLIMIT = 2,
            ID_DROPPREVIEWID = 3,
            ID_DROPID = 4,
            MAX_RECORD = 5,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_StoryStarAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StoryStarAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StoryStarAward SerializableTable(string[] valuesList, int skey)
        {
            // A row of any other length throws before any indexing. The message names the file,
            // the expected 5 and the actual count.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // All four values are parsed with TableManager.ConvertToInt32. The initializer does
            // not list them in column order.
            return new Tab_StoryStarAward
            { 
                    m_DropID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DROPID]), 
                    m_DropPreviewID = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_DROPPREVIEWID]), 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_StarLimit = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_STARLIMIT])
 
            };

        }


        #endregion
    }
}
