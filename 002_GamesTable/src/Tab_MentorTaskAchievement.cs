/*
 * Holds one MentorTaskAchievement row and builds such rows from arrays of cell strings. Four
 * columns are text (mail title, mail content, name and description), and the rest are ints.
 * LoadTable passes the file path and SerializableTable to TableManager.ReaderPList with the
 * caller's dictionary, and throws a TableException if that call returns false. SerializableTable
 * checks the cell count against MAX_RECORD before reading any cell. The properties only return
 * what it stored.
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
    public class Tab_MentorTaskAchievement
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in the error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MentorTaskAchievement.txt";        

        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so the second cell is skipped but still counted in
            /// MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	师徒任务成就ID, 
            /// <summary>
            /// Cells 2 to 5 are text and are copied into their fields without conversion.
            /// </summary>
            ID_MAILTITLE = 2, // 2	邮件标题, 
            ID_MAILCONTENT = 3, // 3	邮件内容, 
            ID_NAME = 4, // 4	任务名, 
            ID_DESC = 5, // 5	任务描述, 
            /// <summary>
            /// MasterDays and TeamHelpDays are plain ints. SerializableTable places no range limit
            /// on them.
            /// </summary>
            ID_MASTERDAYS = 6, // 6	领取所需师傅才能做任务的天数, 
            ID_TEAMHELPDAYS = 7, // 7	领取所需一起组队天数, 
            ID_DROPPREVIEW = 8, // 8	掉落预览, 
            ID_DROPID = 9, // 9	掉落ID, 
            /// <summary>
            /// 10 is the last used position 9 plus one, so a row needs exactly 10 cells.
            /// </summary>
            MAX_RECORD = 10,
        };     

        /// <summary>
        /// 师徒任务成就ID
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
        /// 任务名
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 任务描述
        /// </summary>
        private string m_Desc;
        /// <summary>
        /// 领取所需师傅才能做任务的天数
        /// </summary>
        private int m_MasterDays;
        /// <summary>
        /// 领取所需一起组队天数
        /// </summary>
        private int m_TeamHelpDays;
        /// <summary>
        /// 掉落预览
        /// </summary>
        private int m_DropPreview;
        /// <summary>
        /// 掉落ID
        /// </summary>
        private int m_DropId;

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_MentorTaskAchievement()
        {
        }

        /// <summary>
        /// Shared by LoadTable and the length-check message.
        /// </summary>
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// The properties below are get-only, and only SerializableTable writes their fields.
        /// </summary>
        public string Desc
        {
            get
            {
                return m_Desc;
            }
        }
        public int DropId
        {
            get
            {
                return m_DropId;
            }
        }
        public int DropPreview
        {
            get
            {
                return m_DropPreview;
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
        public int MasterDays
        {
            get
            {
                return m_MasterDays;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public int TeamHelpDays
        {
            get
            {
                return m_TeamHelpDays;
            }
        }
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MentorTaskAchievement>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_MentorTaskAchievement>(Tab_MentorTaskAchievement.SerializableTable),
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
        public static Tab_MentorTaskAchievement SerializableTable(string[] valuesList, int skey)
        {
            // Checked before indexing. For example, 11 cells report CodeSize:10 DataSize:11.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row, filled through its private fields.
            Tab_MentorTaskAchievement info = new Tab_MentorTaskAchievement();
            
            // 0	师徒任务成就ID, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	邮件标题, 
            info.m_MailTitle = valuesList[(int)_ID.ID_MAILTITLE];
            // 3	邮件内容, 
            info.m_MailContent = valuesList[(int)_ID.ID_MAILCONTENT];
            // 4	任务名, 
            info.m_Name = valuesList[(int)_ID.ID_NAME];
            // 5	任务描述, 
            info.m_Desc = valuesList[(int)_ID.ID_DESC];
            // 6	领取所需师傅才能做任务的天数, 
            info.m_MasterDays = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MASTERDAYS]);
            // 7	领取所需一起组队天数, 
            info.m_TeamHelpDays = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMHELPDAYS]);
            // 8	掉落预览, 
            info.m_DropPreview = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEW]);
            // 9	掉落ID, 
            info.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
            // Every field is now set from cells 0 and 2 to 9.
            return info;
        }
    }
#endregion
};
