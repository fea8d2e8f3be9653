/*
 * Reads the DrawCardUpAward tab file into read-only records of four whole numbers: id, drop id,
 * drop preview id and award number. LoadTable passes the path, SerializableTable and the caller's
 * dictionary to TableManager.ReaderPList, and throws a TableException when that call returns
 * false. SerializableTable refuses rows whose length differs from MAX_RECORD. It then converts
 * columns 0 and 2 to 4 with TableManager.ConvertToInt32 into private fields that the properties
 * return unchanged.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraLogger;

namespace Games
{
    namespace Table
    {
        /// <summary>
        /// Tab_DrawCardUpAward
        /// </summary>
        [Serializable]
        public class Tab_DrawCardUpAward
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardUpAward.txt";
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, drop_id=2, drop_preview_id=3, award_number=4
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column 1 has no member, so its cell is ignored, though rows must still include
                /// it.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_DROPID				=2, //drop_id
                ID_DROPPREVIEWID				=3, //drop_preview_id
                ID_AWARDNUMBER				=4, //award_number
                /// <summary>
                /// One past the last column: 4 + 1 = 5 values per row.
                /// </summary>
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// drop_id
            /// </summary>
            int m_DropID;
            /// <summary>
            /// drop_preview_id
            /// </summary>
            int m_DropPreviewID;
            /// <summary>
            /// award_number
            /// </summary>
            int m_AwardNumber;
            /// <summary>
            /// Tab_DrawCardUpAward
            /// </summary>
            public Tab_DrawCardUpAward()
            {
            }
            /// <summary>
            /// id
            /// </summary>
            public int Id
            {
                get { return m_Id; }
            }
            /// <summary>
            /// drop_id
            /// </summary>
            public int DropID
            {
                get { return m_DropID; }
            }
            /// <summary>
            /// drop_preview_id
            /// </summary>
            public int DropPreviewID
            {
                get { return m_DropPreviewID; }
            }
            /// <summary>
            /// award_number
            /// </summary>
            public int AwardNumber
            {
                get { return m_AwardNumber; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardUpAward>> _tab)
            {
                // A false result from ReaderPList is raised as an exception, so this method
                // returns only true.
                if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
                {
                    throw (TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
                }
                return true;
            }
            /// <summary>
            /// 从表格式化数据
            /// </summary>
            /// <param name="valuesList"></param>
            /// <param name="skey"></param>
            /// <returns></returns>
            public static Tab_DrawCardUpAward SerializableTable(string[] valuesList, int skey)
            {
                // A row of 4 or 6 values throws with the file name, the expected 5 and the actual
                // count, before any field is set.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardUpAward rd = new Tab_DrawCardUpAward();
                // Each line converts a different column, so the assignments can run in any order.
                rd.m_AwardNumber		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDNUMBER]);
                rd.m_DropID		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
                rd.m_DropPreviewID		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                return rd;
            }
        }
    }
}
