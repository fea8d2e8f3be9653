/*
 * Builds one record per row of the monthly poem mission table. Each record holds the mission type,
 * class, name, description, share background picture, four need parameters, an item-gain ID, a
 * repeat count, a score and a week. LoadTable passes the table path, SerializableTable and the
 * caller's dictionary to TableManager.ReaderPList. SerializableTable requires exactly fifteen
 * columns, keeps three text cells as strings and converts the others to ints. The two nested enums
 * name values that the PoemMissionType and ClassId columns can hold, but the loader stores the raw
 * ints without checking them.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_MonthPoemMission
    {
        private const string TAB_FILE_DATA = "Table/MonthPoemMission.txt";

        /// <summary>
        /// Column 1 is unmapped yet counted in MAX_RECORD = 15. NEEDPARAM1..4, in columns 7..10,
        /// fill m_NeedParam[0..3].
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_POEMMISSIONTYPE = 2,
            ID_CLASSID = 3,
            ID_NAME = 4,
            ID_DESC = 5,
            ID_SHAREBGPIC = 6,
            ID_NEEDPARAM1 = 7,
            ID_NEEDPARAM2 = 8,
            ID_NEEDPARAM3 = 9,
            ID_NEEDPARAM4 = 10,
            ID_ITEMGAINID = 11,
            ID_REPEATTIMES = 12,
            ID_SCORE = 13,
            ID_WEEK = 14,
            MAX_RECORD = 15,
        }

        //PoemMissionType 列的取值, 与 MonthPoemController.PageType 的页签一致
        public enum MonthPoemMissionType
        {
            /// <summary>
            /// PoemMissionType returns an int, so callers compare it against a cast such as
            /// (int)MonthPoemMissionType.Weekly. A value outside 1..3 is still loaded unchanged.
            /// </summary>
            Daily = 1,
            Weekly = 2,
            Once = 3,
        }

        //ClassId 列的取值, 与 AchievementClassId 一致
        public enum ClassType
        {
            /// <summary>
            /// Only one ClassId value is named here. ClassId remains a plain int and can hold
            /// values that have no member.
            /// </summary>
            Share = 14,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*任务类型*/
        private int m_PoemMissionType;
        /*任务分类*/
        private int m_ClassId;
        /*任务名稱*/
        private string m_Name;
        /*任务描述*/
        private string m_Desc;
        /*分享背景图*/
        private string m_ShareBgPic;
        /*需要参数1*/
        private int[] m_NeedParam = new int[4];
        /*完成任务需要增加体力*/
        private int m_ItemGainId;
        /*每天可重复次数*/
        private int m_RepeatTimes;
        /*奖励积分*/
        private int m_Score;
        /*有效周*/
        private int m_Week;

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*任务类型*/
        public int PoemMissionType 
        {
            get
            {
                return m_PoemMissionType;
            }
        }
        /*任务分类*/
        public int ClassId 
        {
            get
            {
                return m_ClassId;
            }
        }
        /*任务名稱*/
        public string Name 
        {
            get
            {
                return m_Name;
            }
        }
        /*任务描述*/
        public string Desc 
        {
            get
            {
                return m_Desc;
            }
        }
        /*分享背景图*/
        public string ShareBgPic 
        {
            get
            {
                return m_ShareBgPic;
            }
        }
        /// <summary>
        /// Fixed at 4, the length of m_NeedParam.
        /// </summary>
        public int getNeedParamCount()
        {
            return 4;
        }
        /// <summary>
        /// Indexes 0..3 return the values from columns 7..10, so index 0 gives NEEDPARAM1. Any
        /// other index returns -1.
        /// </summary>
        public int GetNeedParambyIndex(int idx)
        {
            if(idx>=0 && idx<4)
                return m_NeedParam[idx];
            return (int)(-1);
        }
        /*完成任务需要增加体力*/
        public int ItemGainId 
        {
            get
            {
                return m_ItemGainId;
            }
        }
        /*每天可重复次数*/
        public int RepeatTimes 
        {
            get
            {
                return m_RepeatTimes;
            }
        }
        /*奖励积分*/
        public int Score 
        {
            get
            {
                return m_Score;
            }
        }
        /*有效周*/
        public int Week 
        {
            get
            {
                return m_Week;
            }
        }

        /// <summary>
        /// Returns true whenever it returns. If ReaderPList reports failure, a TableException
        /// naming the file is thrown.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MonthPoemMission>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_MonthPoemMission>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Converts one split row. The length check guards every fixed index below, so a short row
        /// throws a TableException instead of an index error.
        /// </summary>
        public static Tab_MonthPoemMission SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_MonthPoemMission _values = new Tab_MonthPoemMission();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // Stored as the raw number, not as a MonthPoemMissionType.
            _values.m_PoemMissionType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POEMMISSIONTYPE]);
            _values.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
            // Name, description and the share background picture are text cells kept as read. The
            // remaining cells go through ConvertToInt32.
            _values.m_Name = valuesList[(int)_ID.ID_NAME];
            _values.m_Desc = valuesList[(int)_ID.ID_DESC];
            _values.m_ShareBgPic = valuesList[(int)_ID.ID_SHAREBGPIC];
            _values.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
            _values.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
            _values.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
            _values.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);
            _values.m_ItemGainId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMGAINID]);
            _values.m_RepeatTimes = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REPEATTIMES]);
            _values.m_Score = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORE]);
            _values.m_Week = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEEK]);
            return _values;
        }
    }

    #endregion
}
