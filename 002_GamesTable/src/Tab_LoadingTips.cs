/*
 * Holds one row of the loading tips table: a numeric id and a tip text. LoadTable hands the path
 * and SerializableTable to TableManager.ReaderPList and throws on failure; SerializableTable
 * rejects any row that does not hold exactly three values.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LoadingTips
    {
        #region 表格索引

        /// <summary>
        /// Column positions in a split row; index 1 is skipped.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///ID
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///提示
            /// </summary>
            ID_TIP = 2,
            /// <summary>
            /// A row must hold exactly 3 values even though two are read.
            /// </summary>
            MAX_RECORD = 3,
        };
        #endregion

        private static SerializableTable<Tab_LoadingTips> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LoadingTips.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_Id;

        private string m_Tip;

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public string Tip
        {
            get
            {
                return m_Tip;
            }

        }






        /// <summary>
        /// Returns true or throws; the reader's false result never reaches the caller.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LoadingTips>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LoadingTips>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Converts the id and keeps the tip text exactly as read, after checking the value count.
        /// </summary>
        public static Tab_LoadingTips SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LoadingTips instance = new Tab_LoadingTips();


            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_Tip = valuesList[(int)_ID.ID_TIP];

            return instance;
        }
    }
}
