/*
 * Holds one MentorTaskDaily row (an id, two text values and two int values) and builds it from an
 * array of cell strings. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, and throws a TableException if that call returns false.
 * SerializableTable requires exactly MAX_RECORD cells before it reads any of them.
 */
namespace Games.Table
{
#region Tab_Define
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// CFG_定义类
    /// </summary>
    [Serializable]
    public class Tab_MentorTaskDaily
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in the error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MentorTaskDaily.txt";        

        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so the second cell is skipped but still counted in
            /// MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	师徒任务日常奖励ID, 
            ID_MAILTITLE = 2, // 2	邮件标题, 
            ID_MAILCONTENT = 3, // 3	邮件内容, 
            ID_DROPPREVIEWID = 4, // 4	掉落预览ID, 
            ID_DROPID = 5, // 5	掉落ID, 
            /// <summary>
            /// 6 is the last used position 5 plus one, so a row needs exactly 6 cells.
            /// </summary>
            MAX_RECORD = 6,
        };     

        /// <summary>
        /// 师徒任务日常奖励ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 邮件标题
        /// </summary>
        private string m_MailTitle;
        /// <summary>
        /// 邮件内容
        /// </summary>
        private string m_MailContent;
        /// <summary>
        /// 掉落预览ID
        /// </summary>
        private int m_DropPreviewId;
        /// <summary>
        /// 掉落ID
        /// </summary>
        private int m_DropId;

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_MentorTaskDaily()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// The properties below are get-only, and only SerializableTable writes their fields.
        /// </summary>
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
        public string MailContent
        {
            get
            {
                return m_MailContent;
            }
        }
        public string MailTitle
        {
            get
            {
                return m_MailTitle;
            }
        }
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MentorTaskDaily>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_MentorTaskDaily>(Tab_MentorTaskDaily.SerializableTable),
                 _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// 特定读取方式，需要
        /// </summary>
        /// <param name="valuesList">valuesList</param>
        /// <param name="skey">skey</param>
        public static Tab_MentorTaskDaily SerializableTable(string[] valuesList, int skey)
        {
            // Checked before indexing. For example, 5 cells report CodeSize:6 DataSize:5.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row. The mail texts are stored as given, and the other three
            // cells go through ConvertToInt32.
            Tab_MentorTaskDaily info = new Tab_MentorTaskDaily();
            
            // 0	师徒任务日常奖励ID, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	邮件标题, 
            info.m_MailTitle = valuesList[(int)_ID.ID_MAILTITLE];
            // 3	邮件内容, 
            info.m_MailContent = valuesList[(int)_ID.ID_MAILCONTENT];
            // 4	掉落预览ID, 
            info.m_DropPreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
            // 5	掉落ID, 
            info.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
            // All five fields are set; cell 1 is the only cell left unread.
            return info;
        }
    }
#endregion
};
