/*
 * Holds one MentorTask row in read-only fields and builds such rows from arrays of cell strings.
 * LoadTable passes the file path and SerializableTable to TableManager.ReaderPList with the
 * caller's dictionary, and throws a TableException if that call returns false. SerializableTable
 * requires exactly MAX_RECORD cells, then converts every column except the name with
 * TableManager.ConvertToInt32. Properties return the stored values unchanged.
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
    public class Tab_MentorTask
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in the error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MentorTask.txt";        

        /// <summary>
        /// Cell positions per field. MAX_RECORD is also the exact cell count the length check
        /// demands.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so the second cell is never read but is still counted in
            /// MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	门派试炼ID, 
            ID_NAME = 2, // 2	门派试炼名字, 
            ID_BEGINDATE = 3, // 3	起始日期, 
            /// <summary>
            /// BeginDate and EendData are both parsed as plain Int32 values. No date conversion or
            /// ordering check between them happens here.
            /// </summary>
            ID_EENDDATA = 4, // 4	截止日期, 
            ID_LEVELMIN = 5, // 5	等级限制, 
            ID_DAILYCOUNT = 6, // 6	日常完成次数, 
            ID_ACHIEVEMENTCOUNT = 7, // 7	成就要求完成次数, 
            ID_HELPID = 8, // 8	帮助, 
            ID_MASTERRULEID = 9, // 9	师傅奖惩规则, 
            ID_TEAMHELPRULEID = 10, // 10	辅助奖惩规则, 
            /// <summary>
            /// 11 is the last used position 10 plus one, so a row needs exactly 11 cells.
            /// </summary>
            MAX_RECORD = 11,
        };     

        /// <summary>
        /// 门派试炼ID
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 门派试炼名字
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 起始日期
        /// </summary>
        private int m_BeginDate;
        /// <summary>
        /// 截止日期
        /// </summary>
        private int m_EendData;
        /// <summary>
        /// 等级限制
        /// </summary>
        private int m_LevelMin;
        /// <summary>
        /// 日常完成次数
        /// </summary>
        private int m_DailyCount;
        /// <summary>
        /// 成就要求完成次数
        /// </summary>
        private int m_AchievementCount;
        /// <summary>
        /// 帮助
        /// </summary>
        private int m_HelpId;
        /// <summary>
        /// 师傅奖惩规则
        /// </summary>
        private int m_MasterRuleId;
        /// <summary>
        /// 辅助奖惩规则
        /// </summary>
        private int m_TeamHelpRuleId;

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_MentorTask()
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
        public int AchievementCount
        {
            get
            {
                return m_AchievementCount;
            }
        }
        public int BeginDate
        {
            get
            {
                return m_BeginDate;
            }
        }
        public int DailyCount
        {
            get
            {
                return m_DailyCount;
            }
        }
        public int EendData
        {
            get
            {
                return m_EendData;
            }
        }
        public int HelpId
        {
            get
            {
                return m_HelpId;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int LevelMin
        {
            get
            {
                return m_LevelMin;
            }
        }
        public int MasterRuleId
        {
            get
            {
                return m_MasterRuleId;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public int TeamHelpRuleId
        {
            get
            {
                return m_TeamHelpRuleId;
            }
        }
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MentorTask>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_MentorTask>(Tab_MentorTask.SerializableTable),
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
        public static Tab_MentorTask SerializableTable(string[] valuesList, int skey)
        {
            // Checked before any cell is indexed. For example, a 10-cell row reports CodeSize:11
            // DataSize:10 and no instance is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row, filled through its private fields.
            Tab_MentorTask info = new Tab_MentorTask();
            
            // 0	门派试炼ID, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	门派试炼名字, 
            info.m_Name = valuesList[(int)_ID.ID_NAME];
            // 3	起始日期, 
            info.m_BeginDate = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BEGINDATE]);
            // 4	截止日期, 
            info.m_EendData = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EENDDATA]);
            // 5	等级限制, 
            info.m_LevelMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELMIN]);
            // 6	日常完成次数, 
            info.m_DailyCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAILYCOUNT]);
            // 7	成就要求完成次数, 
            info.m_AchievementCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACHIEVEMENTCOUNT]);
            // 8	帮助, 
            info.m_HelpId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HELPID]);
            // 9	师傅奖惩规则, 
            info.m_MasterRuleId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MASTERRULEID]);
            // 10	辅助奖惩规则, 
            info.m_TeamHelpRuleId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TEAMHELPRULEID]);
            // Every field is now set. m_Name is the only text value, and the other nine are
            // ConvertToInt32 results.
            return info;
        }
    }
#endregion
};
