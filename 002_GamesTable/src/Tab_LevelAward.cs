/*
 * Holds one row of the level award table as three read-only integers: an id, a preview id and a
 * drop id. LoadTable passes the file path and SerializableTable to TableManager.ReaderPList, which
 * fills the dictionary the caller supplies. Only SerializableTable sets the fields, so a loaded
 * record never changes afterwards.
 */
using System;
using System.Collections.Generic;
using Games.Mission;
using Games.GlobeDefine;
using DataTable;



namespace Games.Table
{
    [System.SerializableAttribute]


    public class Tab_LevelAward
    {
        #region 表格索引

        /// <summary>
        /// Maps each field to its position in a split row. Position 1 is skipped, so the second
        /// column of every row is never read into a field.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            ///活动id
            /// </summary>
            ID_ID = 0,
            /// <summary>
            ///预览
            /// </summary>
            ID_DROPPREVIEWID = 2,
            /// <summary>
            ///奖励
            /// </summary>
            ID_DROPID = 3,
            /// <summary>
            /// Exact number of values a row must have. SerializableTable rejects any row of a
            /// different length, even though it reads only three of the four values.
            /// </summary>
            MAX_RECORD = 4,
        };
        #endregion

        private static SerializableTable<Tab_LevelAward> s_Serializer = null;

        /// <summary>
        /// Path given to the reader and repeated in both error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/LevelAward.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }



        private int m_DropId;

        private int m_DropPreviewId;

        private int m_Id;

        public int DropId
        {
            get
            {
                return m_DropId;
            }

        }

        public int DropPreviewId
        {
            get
            {
                return m_DropPreviewId;
            }

        }

        public int Id
        {
            get
            {
                return m_Id;
            }

        }






        /// <summary>
        /// Turns a false result from the reader into an exception, so the method returns true or
        /// throws and never returns false.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_LevelAward>> _tab)
	    {
            if(!TableManager.ReaderPList<Tab_LevelAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }

		    return true;
	    }

        /// <summary>
        /// Builds one record from a split row. The length check runs first: a row of 3 or 5 values
        /// throws before any field is set, and a row of 4 values makes every index below valid.
        /// </summary>
        public static Tab_LevelAward SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            Tab_LevelAward instance = new Tab_LevelAward();


            instance.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);

            instance.m_DropPreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);

            instance.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

            return instance;
        }
    }
}
