/*
 * Parses each row of the fair award table into a record holding a required score, a title picture
 * and two drop ids, one normal and one for the no-ticket case. LoadTable passes the file path and
 * a SerializableTable delegate to TableManager.ReaderPList and throws on failure. Rows need
 * exactly six columns, and column 1 is skipped.
 */
using System;
using System.Collections.Generic;


using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_FairAward
    {
        private const string TAB_FILE_DATA = "Table/FairAward.txt";

        private int m_Id;
        private int m_NoTicketDropId;
        private int m_NormalDropId;
        private int m_ReqScore;
        private string m_TitlePic;

        private static SerializableTable<Tab_FairAward> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int NoTicketDropId
        {
            get
            {
                return this.m_NoTicketDropId;
            }
        }

        public int NormalDropId
        {
            get
            {
                return this.m_NormalDropId;
            }
        }

        public int ReqScore
        {
            get
            {
                return this.m_ReqScore;
            }
        }

        public string TitlePic
        {
            get
            {
                return this.m_TitlePic;
            }
        }

        /// <summary>
        /// Returns true or throws, never false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_FairAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_FairAward>(GetInstanceFile(), new SerializableTable<Tab_FairAward>(Tab_FairAward.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_FairAward SerializableTable(string[] valuesList, int skey)
        {
            // Six columns: 0 id, 2 required score, 3 title picture, 4 normal drop, 5 no-ticket
            // drop.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // TitlePic is the only field left as a raw string; the other four are parsed as ints.
            return new Tab_FairAward { 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_NoTicketDropId = TableManager.ConvertToInt32(valuesList[5]), 
                m_NormalDropId = TableManager.ConvertToInt32(valuesList[4]), 
                m_ReqScore = TableManager.ConvertToInt32(valuesList[2]), 
                m_TitlePic = valuesList[3] };
        }

        /// <summary>
        /// Entries are not in position order (5 comes before 4), but each value still matches the
        /// index read in SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NOTICKETDROPID = 5,
            ID_NORMALDROPID = 4,
            ID_REQSCORE = 2,
            ID_TITLEPIC = 3,
            MAX_RECORD = 6
        }
    }
}
