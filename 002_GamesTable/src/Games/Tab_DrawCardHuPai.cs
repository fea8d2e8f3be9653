/*
 * Builds one read-only record per row of the HuPai tab file, with six whole-number columns and two
 * text columns. LoadTable passes the file path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException when that call returns false.
 * SerializableTable checks the row length against MAX_RECORD. It then copies columns 0 and 2 to 8
 * into private fields at the positions in _ID. The public properties only read those fields back.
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
        /// Tab_DrawCardHuPai
        /// </summary>
        [Serializable]
        public class Tab_DrawCardHuPai
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardHuPai.txt";
            /// <summary>
            /// This path is shared by the read call in LoadTable and by the error messages in
            /// LoadTable and SerializableTable.
            /// </summary>
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// id=0, describe=2, image_path=3, count=4, equal=5, rare=6, priority=7, achievement_param=8
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column 1 has no member here, so its cell is never read, but it must exist for
                /// the length check to pass.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //id
                ID_DESCRIBE				=2, //describe
                ID_IMAGEPATH				=3, //image_path
                ID_COUNT				=4, //count
                ID_EQUAL				=5, //equal
                ID_RARE				=6, //rare
                ID_PRIORITY				=7, //priority
                ID_ACHIEVEMENTPARAM				=8, //achievement_param
                /// <summary>
                /// One past the last column, so 8 + 1 = 9 values are required in every row.
                /// </summary>
                MAX_RECORD
            }
            /// <summary>
            /// id
            /// </summary>
            int m_Id;
            /// <summary>
            /// describe
            /// </summary>
            string m_Describe;
            /// <summary>
            /// image_path
            /// </summary>
            string m_ImagePath;
            /// <summary>
            /// count
            /// </summary>
            int m_Count;
            /// <summary>
            /// equal
            /// </summary>
            int m_Equal;
            /// <summary>
            /// rare
            /// </summary>
            int m_Rare;
            /// <summary>
            /// priority
            /// </summary>
            int m_Priority;
            /// <summary>
            /// achievement_param
            /// </summary>
            int m_AchievementParam;
            /// <summary>
            /// Tab_DrawCardHuPai
            /// </summary>
            public Tab_DrawCardHuPai()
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
            /// describe
            /// </summary>
            public string Describe
            {
                get { return m_Describe; }
            }
            /// <summary>
            /// image_path
            /// </summary>
            public string ImagePath
            {
                get { return m_ImagePath; }
            }
            /// <summary>
            /// count
            /// </summary>
            public int Count
            {
                get { return m_Count; }
            }
            /// <summary>
            /// equal
            /// </summary>
            public int Equal
            {
                get { return m_Equal; }
            }
            /// <summary>
            /// rare
            /// </summary>
            public int Rare
            {
                get { return m_Rare; }
            }
            /// <summary>
            /// priority
            /// </summary>
            public int Priority
            {
                get { return m_Priority; }
            }
            /// <summary>
            /// achievement_param
            /// </summary>
            public int AchievementParam
            {
                get { return m_AchievementParam; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardHuPai>> _tab)
            {
                // Returns true on success and throws otherwise; false is never returned.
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
            public static Tab_DrawCardHuPai SerializableTable(string[] valuesList, int skey)
            {
                // A row with 8 or 10 values throws with the file name and both counts before any
                // field is assigned.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardHuPai rd = new Tab_DrawCardHuPai();
                // The assignments follow field-name order, not column order. Each reads a
                // different column, so their order can change freely. Column 0 and columns 4 to 8
                // are converted with TableManager.ConvertToInt32.
                rd.m_AchievementParam		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACHIEVEMENTPARAM]);
                rd.m_Count		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COUNT]);
                // The describe and image_path columns, 2 and 3, are stored as the unconverted cell
                // text.
                rd.m_Describe		=valuesList[(int)_ID.ID_DESCRIBE];
                rd.m_Equal		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EQUAL]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                rd.m_ImagePath		=valuesList[(int)_ID.ID_IMAGEPATH];
                rd.m_Priority		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRIORITY]);
                rd.m_Rare		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RARE]);
                return rd;
            }
        }
    }
}
