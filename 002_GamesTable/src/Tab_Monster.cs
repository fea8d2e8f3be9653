/*
 * Loads the monster table, one record per row. Each record holds an ID, a role-base ID, level,
 * star, drop ID, AI, external-attribute ID and six skill IDs. LoadTable routes the table path,
 * SerializableTable and the caller's dictionary through TableManager.ReaderPList.
 * SerializableTable requires fourteen columns and converts every mapped cell to an int, so the
 * record holds no text. Skill slots are read through an index accessor that checks its range.
 */
using System;
using System.Collections.Generic;
using Pandora;

namespace Games.Table
{
    #region 定义表结构

    [Serializable]
    public class Tab_Monster
    {
        private const string TAB_FILE_DATA = "Table/Monster.txt";

        /// <summary>
        /// Column 1 has no member but is counted in MAX_RECORD = 14. Skills occupy columns 8..13
        /// and land in m_Skill[0..5].
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_ROLEBASEID = 2,
            ID_LEVEL = 3,
            ID_STAR = 4,
            ID_DROPID = 5,
            ID_AI = 6,
            ID_ATTREXID = 7,
            ID_SKILL_0 = 8,
            ID_SKILL_1 = 9,
            ID_SKILL_2 = 10,
            ID_SKILL_3 = 11,
            ID_SKILL_4 = 12,
            ID_SKILL_5 = 13,
            MAX_RECORD = 14,
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
    
        /*系统编号*/
        private int m_Id;
        /*角色表编号*/
        private int m_RoleBaseID;
        /*星级*/
        private int m_Level;
        /*级别，理解成品级，指的是类似字体型号、家具类型。例如品级为文字，但是类型为文字、一级行草书等等*/
        private int m_Star;
        /*掉落表编号*/
        private int m_DropId;
        /*AI*/
        private int m_AI;
        /*外部属性基数*/
        private int m_AttrExID;
        /*技能ID*/
        private int[] m_Skill = new int[6];

        /*系统编号*/
        public int Id 
        {
            get
            {
                return m_Id;
            }
        }
        /*角色表编号*/
        public int RoleBaseID 
        {
            get
            {
                return m_RoleBaseID;
            }
        }
        /*星级*/
        public int Level 
        {
            get
            {
                return m_Level;
            }
        }
        /*级别，理解成品级，指的是类似字体型号、家具类型。例如品级为文字，但是类型为文字、一级行草书等等*/
        public int Star 
        {
            get
            {
                return m_Star;
            }
        }
        /*掉落表编号*/
        public int DropId 
        {
            get
            {
                return m_DropId;
            }
        }
        /*AI*/
        public int AI 
        {
            get
            {
                return m_AI;
            }
        }
        /*外部属性基数*/
        public int AttrExID 
        {
            get
            {
                return m_AttrExID;
            }
        }
        /// <summary>
        /// Fixed at 6, the length of m_Skill.
        /// </summary>
        public int getSkillCount()
        {
            return 6;
        }
        /// <summary>
        /// Indexes 0..5 return the skill read from column 8+idx, so idx 3 reads column 11. Other
        /// indexes return -1, which cannot be told apart from a -1 written in the table.
        /// </summary>
        public int GetSkillbyIndex(int idx)
        {
            if(idx>=0 && idx<6)
                return m_Skill[idx];
            return (int)(-1);
        }

        /// <summary>
        /// Returns true whenever it returns. A failed read throws a TableException carrying the
        /// file path instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Monster>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Monster>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Converts one split row. The column-count check comes first, so a row from a file with an
        /// added or removed column throws instead of shifting the skills.
        /// </summary>
        public static Tab_Monster SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_Monster _values = new Tab_Monster();
            _values.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _values.m_RoleBaseID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROLEBASEID]);
            _values.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
            _values.m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]);
            _values.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
            _values.m_AI = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AI]);
            _values.m_AttrExID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTREXID]);
            // Skill cells are copied in column order, so slot n always comes from column 8+n.
            _values.m_Skill[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_0]);
            _values.m_Skill[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_1]);
            _values.m_Skill[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_2]);
            _values.m_Skill[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_3]);
            _values.m_Skill[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_4]);
            _values.m_Skill[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_5]);
            return _values;
        }
    }

    #endregion
}
