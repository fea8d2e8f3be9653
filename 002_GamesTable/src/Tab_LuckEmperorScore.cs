/*
 * Holds one row of the luck emperor score table: a numeric id and a score. LoadTable hands the
 * path and SerializableTable to TableManager.ReaderPList and throws on failure; SerializableTable
 * accepts only rows of exactly three values.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LuckEmperorScore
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
            ///积分
            /// </summary>
            ID_SCORE = 2,
            /// <summary>
            /// A row must hold exactly 3 values even though two are read.
            /// </summary>
            MAX_RECORD = 3,
        };
        #endregion

        private static SerializableTable<Tab_LuckEmperorScore> s_Serializer = null;

        private const string TAB_FILE_DATA = "Table/LuckEmperorScore.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_Id;

        private int m_Score;

        public int Id
        {
            get
            {
                return m_Id;
            }

        }

        public int Score
        {
            get
            {
                return m_Score;
            }

        }






        /// <summary>
        /// Returns true or throws; a false result from the reader is never returned.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LuckEmperorScore>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LuckEmperorScore>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Both read columns go through ConvertToInt32 after the value count has been checked.
        /// </summary>
        public static Tab_LuckEmperorScore SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LuckEmperorScore instance = new Tab_LuckEmperorScore();


            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            instance.m_Score = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE]);

            return instance;
        }
    }
}
