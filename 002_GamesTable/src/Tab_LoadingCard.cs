/*
 * Holds one row of the loading card table: a numeric id and seven text fields naming the card, the
 * CV name, three descriptions and two image names. LoadTable gives TableManager.ReaderPList the
 * file path and SerializableTable, which parses each row, and throws if the reader reports
 * failure. Records are read-only after parsing because only SerializableTable writes the fields.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LoadingCard
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row. Index 1 is skipped, and the three description columns
        /// run right, centre, left at 4, 5 and 6.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///卡牌名称
            /// </summary>
            ID_CARDNAME = 2,
            /// <summary>
            ///CV名
            /// </summary>
            ID_CVNAME = 3,
            /// <summary>
            ///右侧描述
            /// </summary>
            ID_RIGHTDESCRIBE = 4,
            /// <summary>
            ///中间描述
            /// </summary>
            ID_CENTERDESCRIBE = 5,
            /// <summary>
            ///左侧描述
            /// </summary>
            ID_LEFTDESCRIBE = 6,
            /// <summary>
            ///加载图
            /// </summary>
            ID_LOADINGTEXTURE = 7,
            /// <summary>
            ///卡牌图
            /// </summary>
            ID_DRAWCARD = 8,
            /// <summary>
            /// A row must hold exactly 9 values; rows that are longer or shorter are rejected
            /// rather than padded or cut.
            /// </summary>
            MAX_RECORD = 9,
        };
        #endregion

        private static SerializableTable<Tab_LoadingCard> s_Serializer = null;

        /// <summary>
        /// File path used both to load the rows and to label both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/LoadingCard.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private string m_CVName;

        private string m_CardName;

        private string m_CenterDescribe;

        private string m_DrawCard;

        private int m_Id;

        private string m_LeftDescribe;

        private string m_LoadingTexture;

        private string m_RightDescribe;

        public string CVName
        {
            get
            {
                return m_CVName;
            }

        }

        public string CardName
        {
            get
            {
                return m_CardName;
            }

        }

        public string CenterDescribe
        {
            get
            {
                return m_CenterDescribe;
            }

        }

        public string DrawCard
        {
            get
            {
                return m_DrawCard;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public string LeftDescribe
        {
            get
            {
                return m_LeftDescribe;
            }

        }

        public string LoadingTexture
        {
            get
            {
                return m_LoadingTexture;
            }

        }

        public string RightDescribe
        {
            get
            {
                return m_RightDescribe;
            }

        }






        /// <summary>
        /// Returns true or throws; the reader's false result is never handed back.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LoadingCard>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LoadingCard>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Builds one record from a split row once it has passed the exact-length check, so every
        /// index from 0 through 8 is valid.
        /// </summary>
        public static Tab_LoadingCard SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LoadingCard instance = new Tab_LoadingCard();


            // Seven of the eight fields are copied from the row as plain strings with no
            // conversion, so an empty column becomes an empty string.
            instance.m_CVName = valuesList[(int)_ID.ID_CVNAME];

            instance.m_CardName = valuesList[(int)_ID.ID_CARDNAME];

            instance.m_CenterDescribe = valuesList[(int)_ID.ID_CENTERDESCRIBE];

            instance.m_DrawCard = valuesList[(int)_ID.ID_DRAWCARD];

            // The id is the only column converted to a number in this class.
            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_LeftDescribe = valuesList[(int)_ID.ID_LEFTDESCRIBE];

            instance.m_LoadingTexture = valuesList[(int)_ID.ID_LOADINGTEXTURE];

            instance.m_RightDescribe = valuesList[(int)_ID.ID_RIGHTDESCRIBE];

            return instance;
        }
    }
}
