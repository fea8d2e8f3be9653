/*
 * Holds one row of the login loading table: a numeric id and a loading image name. LoadTable hands
 * the path and SerializableTable to TableManager.ReaderPList and throws if reading fails;
 * SerializableTable checks the value count before setting either field.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LoadingLogin
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row; index 1 is skipped, so only columns 0 and 2 are read.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///加载图
            /// </summary>
            ID_LOADINGTEXTURE = 2,
            /// <summary>
            /// A row must hold exactly 3 values even though two are read.
            /// </summary>
            MAX_RECORD = 3,
        };
        #endregion

        private static SerializableTable<Tab_LoadingLogin> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LoadingLogin.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_Id;

        private string m_LoadingTexture;

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public string LoadingTexture
        {
            get
            {
                return m_LoadingTexture;
            }

        }






        /// <summary>
        /// Returns true or throws; the reader's false result is never returned.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LoadingLogin>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LoadingLogin>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Throws on any row that does not hold exactly 3 values, then converts the id and copies
        /// the image name as text.
        /// </summary>
        public static Tab_LoadingLogin SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LoadingLogin instance = new Tab_LoadingLogin();


            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_LoadingTexture = valuesList[(int)_ID.ID_LOADINGTEXTURE];

            return instance;
        }
    }
}
