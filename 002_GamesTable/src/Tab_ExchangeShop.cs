/*
 * Parses each row of the exchange shop table into a record of dates, names, descriptions, an icon,
 * mail text and the id of another shop. LoadTable forwards the file path and a SerializableTable
 * delegate to TableManager.ReaderPList and throws if the reader fails. Rows must have exactly 17
 * columns. The three-slot arrays are read through count and by-index methods, which return a
 * fallback value instead of throwing when the index is out of range.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_ExchangeShop
    {
        private const string TAB_FILE_DATA = "Table/ExchangeShop.txt";

        /// <summary>
        /// Three begin dates but one end date; the three begin slots come from columns 2 to 4 and
        /// are read back through GetBeginDatebyIndex.
        /// </summary>
        private int[] m_BeginDate = new int[3];
        private string[] m_Desc = new string[3];
        private int m_EndDate;
        private string m_Icon;
        private int m_Id;
        private string m_MailContent;
        private string m_MailTitle;
        private string m_Name;
        private int m_NextShopId;
        private string[] m_StageName = new string[3];

        private static SerializableTable<Tab_ExchangeShop> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int getBeginDateCount()
        {
            return 3;
        }

        /// <summary>
        /// Index 0 to 2 returns the stored date; any other index returns -1.
        /// </summary>
        public int GetBeginDatebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_BeginDate[idx];
            }
            return -1;
        }

        public int getDescCount()
        {
            return 3;
        }

        /// <summary>
        /// Out-of-range indexes give string.Empty rather than null or an exception, so
        /// GetDescbyIndex(3) returns an empty string.
        /// </summary>
        public string GetDescbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_Desc[idx];
            }
            return string.Empty;
        }

        public int EndDate
        {
            get
            {
                return this.m_EndDate;
            }
        }

        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string MailContent
        {
            get
            {
                return this.m_MailContent;
            }
        }

        public string MailTitle
        {
            get
            {
                return this.m_MailTitle;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        /// <summary>
        /// Read from column 16 (0x10), the last column of the row.
        /// </summary>
        public int NextShopId
        {
            get
            {
                return this.m_NextShopId;
            }
        }

        public int getStageNameCount()
        {
            return 3;
        }

        public string GetStageNamebyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_StageName[idx];
            }
            return string.Empty;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_ExchangeShop>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ExchangeShop>(GetInstanceFile(), new SerializableTable<Tab_ExchangeShop>(Tab_ExchangeShop.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_ExchangeShop SerializableTable(string[] valuesList, int skey)
        {
            // 0x11 is 17: columns 0 and 2 to 16 are read, and column 1 is skipped.
            if (valuesList.Length != 0x11)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_ExchangeShop shop = new Tab_ExchangeShop();
            shop.m_BeginDate[0] = TableManager.ConvertToInt32(valuesList[2]);
            shop.m_BeginDate[1] = TableManager.ConvertToInt32(valuesList[3]);
            shop.m_BeginDate[2] = TableManager.ConvertToInt32(valuesList[4]);
            // Descriptions are columns 10 to 12 while stage names are 7 to 9, so slot i of each
            // comes from a different column: GetDescbyIndex(0) is column 10 and
            // GetStageNamebyIndex(0) is column 7.
            shop.m_Desc[0] = valuesList[10];
            shop.m_Desc[1] = valuesList[11];
            shop.m_Desc[2] = valuesList[12];
            shop.m_EndDate = TableManager.ConvertToInt32(valuesList[5]);
            shop.m_Icon = valuesList[13];
            shop.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Mail content is column 15 and mail title is column 14, the reverse of the order
            // these two lines are written in.
            shop.m_MailContent = valuesList[15];
            shop.m_MailTitle = valuesList[14];
            shop.m_Name = valuesList[6];
            shop.m_NextShopId = TableManager.ConvertToInt32(valuesList[0x10]);
            shop.m_StageName[0] = valuesList[7];
            shop.m_StageName[1] = valuesList[8];
            shop.m_StageName[2] = valuesList[9];
            return shop;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_BEGINDATE_1 = 2,
            ID_BEGINDATE_2 = 3,
            ID_BEGINDATE_3 = 4,
            ID_ENDDATE = 5,
            ID_NAME = 6,
            ID_STAGENAME_1 = 7,
            ID_STAGENAME_2 = 8,
            ID_STAGENAME_3 = 9,
            ID_DESC_1 = 10,
            ID_DESC_2 = 11,
            ID_DESC_3 = 12,
            ID_ICON = 13,
            ID_MAILTITLE = 14,
            ID_MAILCONTENT = 15,
            ID_NEXTSHOPID = 0x10,
            MAX_RECORD = 0x11
        }
    }
}
