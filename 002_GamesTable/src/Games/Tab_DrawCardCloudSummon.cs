/*
 * Turns each row of the cloud-summon tab file into a read-only record. LoadTable passes the file
 * path, SerializableTable and a dictionary owned by the caller to TableManager.ReaderPList, and
 * throws a TableException when that call returns false. SerializableTable receives one row already
 * split into strings and rejects it unless it has exactly MAX_RECORD values. It then copies
 * columns 0 and 2 to 7 into private fields at the positions given in _ID. Those fields are set
 * only there, so the public properties return values that do not change once the record is built.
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
        /// Tab_DrawCardCloudSummon
        /// </summary>
        [Serializable]
        public class Tab_DrawCardCloudSummon
        {
            /// <summary>
            /// 获取文件名
            /// </summary>
            private const string TAB_FILE_DATA = "Table/DrawCardCloudSummon.txt";
            /// <summary>
            /// Returns the constant relative path. LoadTable uses it both to read the data and to
            /// name the file in its exception messages, so changing TAB_FILE_DATA changes both.
            /// </summary>
            public static string GetInstanceFile()
            {         
                return TAB_FILE_DATA;
            }
            /// <summary>
            /// refresh_count=0, level=2, share_title=3, share_desc=4, share_thumb_img_url=5, drop=6, drop_preview_i=7
            /// </summary>
            private enum _ID
            {
                /// <summary>
                /// Column positions within one split row. No member has the value 1, so column 1 is
                /// never copied into a field, but it still has to be present for the length check
                /// to pass.
                /// </summary>
                INVLAID_INDEX 		= -1,
                ID_ID				=0, //refresh_count
                ID_LEVEL				=2, //level
                ID_SHARETITLE				=3, //share_title
                ID_SHAREDESC				=4, //share_desc
                ID_SHARETHUMBIMGURL				=5, //share_thumb_img_url
                ID_DROP				=6, //drop
                ID_DROPPREVIEWID				=7, //drop_preview_i
                /// <summary>
                /// MAX_RECORD follows the last member, so it equals 7 + 1 = 8, the exact value
                /// count SerializableTable accepts. A new column needs a member placed before
                /// MAX_RECORD, or rows that contain it will be rejected.
                /// </summary>
                MAX_RECORD
            }
            /// <summary>
            /// refresh_count
            /// </summary>
            int m_Id;
            /// <summary>
            /// level
            /// </summary>
            int m_Level;
            /// <summary>
            /// share_title
            /// </summary>
            string m_ShareTitle;
            /// <summary>
            /// share_desc
            /// </summary>
            string m_ShareDesc;
            /// <summary>
            /// share_thumb_img_url
            /// </summary>
            string m_ShareThumbImgUrl;
            /// <summary>
            /// drop
            /// </summary>
            int m_Drop;
            /// <summary>
            /// drop_preview_i
            /// </summary>
            int m_DropPreviewID;
            /// <summary>
            /// Tab_DrawCardCloudSummon
            /// </summary>
            public Tab_DrawCardCloudSummon()
            {
            }
            /// <summary>
            /// refresh_count
            /// </summary>
            public int Id
            {
                get { return m_Id; }
            }
            /// <summary>
            /// level
            /// </summary>
            public int Level
            {
                get { return m_Level; }
            }
            /// <summary>
            /// share_title
            /// </summary>
            public string ShareTitle
            {
                get { return m_ShareTitle; }
            }
            /// <summary>
            /// share_desc
            /// </summary>
            public string ShareDesc
            {
                get { return m_ShareDesc; }
            }
            /// <summary>
            /// share_thumb_img_url
            /// </summary>
            public string ShareThumbImgUrl
            {
                get { return m_ShareThumbImgUrl; }
            }
            /// <summary>
            /// drop
            /// </summary>
            public int Drop
            {
                get { return m_Drop; }
            }
            /// <summary>
            /// drop_preview_i
            /// </summary>
            public int DropPreviewID
            {
                get { return m_DropPreviewID; }
            }
            /// <summary>
            /// 加载表数据
            /// </summary>
            /// <param name="_tab"></param>
            /// <returns></returns>
            public static bool LoadTable(Dictionary<int, List<Tab_DrawCardCloudSummon>> _tab)
            {
                // A false return from ReaderPList is turned into an exception, so this method
                // either returns true or throws. It never reports failure through its return
                // value.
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
            public static Tab_DrawCardCloudSummon SerializableTable(string[] valuesList, int skey)
            {
                // Rows of any other length are refused before any field is touched. For example, a
                // row of 7 or 9 values throws with the file name, the expected 8 and the actual
                // count.
                if (valuesList.Length != (int)_ID.MAX_RECORD)
                {
                    throw (TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
                }
                Tab_DrawCardCloudSummon rd = new Tab_DrawCardCloudSummon();
                // Each field reads its own column, so the order of these assignments does not
                // matter. The drop, preview, id and level columns go through
                // TableManager.ConvertToInt32. Columns 3 to 5, the two share texts and the image
                // path, are stored as the raw cell strings.
                rd.m_Drop		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROP]);
                rd.m_DropPreviewID=TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
                rd.m_Id		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                rd.m_Level		= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
                rd.m_ShareDesc		=valuesList[(int)_ID.ID_SHAREDESC];
                rd.m_ShareThumbImgUrl=valuesList[(int)_ID.ID_SHARETHUMBIMGURL];
                rd.m_ShareTitle		=valuesList[(int)_ID.ID_SHARETITLE];
                return rd;
            }
        }
    }
}
