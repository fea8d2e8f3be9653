/*
 * Holds one row of the luck emperor password table: a numeric id, a password string and the text
 * returned for it. LoadTable hands the file path and SerializableTable to TableManager.ReaderPList
 * and throws if reading fails. SerializableTable requires exactly four values, converts the id and
 * keeps both text columns as read.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LuckEmperorPassword
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row; index 1 is skipped, so columns 0, 2 and 3 are read.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///密码
            /// </summary>
            ID_PASSWORD = 2,
            /// <summary>
            ///返回文本
            /// </summary>
            ID_CONTENT = 3,
            /// <summary>
            /// A row must hold exactly 4 values, indices 0 through 3.
            /// </summary>
            MAX_RECORD = 4,
        };
        #endregion

        private static SerializableTable<Tab_LuckEmperorPassword> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LuckEmperorPassword.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private string m_Content;

        private int m_Id;

        /// <summary>
        /// The password is stored exactly as it appears in the row, with no trimming or case change
        /// in this class.
        /// </summary>
        private string m_Password;

        public string Content
        {
            get
            {
                return m_Content;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public string Password
        {
            get
            {
                return m_Password;
            }

        }






        /// <summary>
        /// Returns true or throws; the reader's false result never reaches the caller.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LuckEmperorPassword>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LuckEmperorPassword>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Parses one row after the exact-length check; content and password are copied as text,
        /// and only the id is converted.
        /// </summary>
        public static Tab_LuckEmperorPassword SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LuckEmperorPassword instance = new Tab_LuckEmperorPassword();


            instance.m_Content = valuesList[(int)_ID.ID_CONTENT];

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_Password = valuesList[(int)_ID.ID_PASSWORD];

            return instance;
        }
    }
}
