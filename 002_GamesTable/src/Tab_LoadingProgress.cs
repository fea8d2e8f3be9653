/*
 * Holds one row of the loading progress table: a numeric id, an icon name and a name prefix.
 * LoadTable hands the file path and SerializableTable to TableManager.ReaderPList and throws if
 * the reader fails. SerializableTable requires exactly four values per row, converts the id and
 * keeps the two text columns unchanged.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LoadingProgress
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
            ///小人图标
            /// </summary>
            ID_ICON = 2,
            /// <summary>
            ///名字前缀
            /// </summary>
            ID_NAMEPREFIX = 3,
            /// <summary>
            /// A row must hold exactly 4 values, indices 0 through 3.
            /// </summary>
            MAX_RECORD = 4,
        };
        #endregion

        private static SerializableTable<Tab_LoadingProgress> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LoadingProgress.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private string m_Icon;

        private int m_Id;

        private string m_NamePrefix;

        public string Icon
        {
            get
            {
                return m_Icon;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public string NamePrefix
        {
            get
            {
                return m_NamePrefix;
            }

        }






        /// <summary>
        /// Returns true or throws; a false result from the reader is never passed on.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LoadingProgress>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LoadingProgress>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Parses one row after the exact-length check, so indices 0, 2 and 3 are always in range
        /// here.
        /// </summary>
        public static Tab_LoadingProgress SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LoadingProgress instance = new Tab_LoadingProgress();


            // Icon and name prefix are copied as raw text; only the id goes through
            // ConvertToInt32.
            instance.m_Icon = valuesList[(int)_ID.ID_ICON];

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_NamePrefix = valuesList[(int)_ID.ID_NAMEPREFIX];

            return instance;
        }
    }
}
