/*
 * Parses Table/SkillBase.txt into records with an Id, Name and Icon text, and integer TargetType,
 * Range, SkillClass, MaxLevel, PassiveEffectId and IsShowPassiveName columns. LoadTable sends the
 * file path and SerializableTable to TableManager.ReaderPList, whose dictionary maps int keys to
 * lists of these records, and raises a TableException when the read fails. The private fields are
 * written only inside SerializableTable.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_SkillBase
    {
        private const string TAB_FILE_DATA = "Table/SkillBase.txt";
    	/// <summary>
    	/// Ten columns per row, and column 1 has no member and is never read. MAX_RECORD (10) is
    	/// the exact field count SerializableTable accepts.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_NAME = 2,
    		ID_ICON = 3,
    		ID_TARGETTYPE = 4,
    		ID_RANGE = 5,
    		ID_SKILLCLASS = 6,
    		ID_MAXLEVEL = 7,
    		ID_PASSIVEEFFECTID = 8,
    		ID_ISSHOWPASSIVENAME = 9,
    		MAX_RECORD = 10,
    	}
            private string m_Icon;
            public string Icon
            {
                get
                {
                    return  m_Icon;
                }
            }
            private int m_Id;
            public int Id
            {
                get
                {
                    return  m_Id;
                }
            }
            private int m_IsShowPassiveName;
            public int IsShowPassiveName
            {
                get
                {
                    return  m_IsShowPassiveName;
                }
            }
            private int m_MaxLevel;
            public int MaxLevel
            {
                get
                {
                    return  m_MaxLevel;
                }
            }
            /// <summary>
            /// Name, like Icon, holds the column text as read, with no conversion or lookup here.
            /// </summary>
            private string m_Name;
            public string Name
            {
                get
                {
                    return  m_Name;
                }
            }
            private int m_PassiveEffectId;
            public int PassiveEffectId
            {
                get
                {
                    return  m_PassiveEffectId;
                }
            }
            private int m_Range;
            public int Range
            {
                get
                {
                    return  m_Range;
                }
            }
            private int m_SkillClass;
            public int SkillClass
            {
                get
                {
                    return  m_SkillClass;
                }
            }
            private int m_TargetType;
            public int TargetType
            {
                get
                {
                    return  m_TargetType;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws, so the bool result never signals a failure. The caller owns the
        /// dictionary it passes in.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_SkillBase>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_SkillBase SerializableTable(string[] valuesList, int skey)
        {
            // A row with any other field count is rejected before a record is created, so no
            // partly filled record is returned.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SkillBase _temp2 = new Tab_SkillBase();
            _temp2.m_Icon = valuesList[3];
            // Example: a row beginning "12","x","Slash","icon_a","1","3" gives Id 12, Name
            // "Slash", Icon "icon_a", TargetType 1 and Range 3. These index literals must move
            // with the enum if columns are reordered.
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _temp2.m_IsShowPassiveName = TableManager.ConvertToInt32(valuesList[9]);
            _temp2.m_MaxLevel = TableManager.ConvertToInt32(valuesList[7]);
            _temp2.m_Name = valuesList[2];
            _temp2.m_PassiveEffectId = TableManager.ConvertToInt32(valuesList[8]);
            _temp2.m_Range = TableManager.ConvertToInt32(valuesList[5]);
            _temp2.m_SkillClass = TableManager.ConvertToInt32(valuesList[6]);
            _temp2.m_TargetType = TableManager.ConvertToInt32(valuesList[4]);
            return _temp2;
        }
    }
}
