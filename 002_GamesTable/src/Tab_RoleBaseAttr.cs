/*
 * Describes one row of the RoleBaseAttr table file: integer ids and settings, a name kept as raw
 * text, and six skill values held in a fixed array. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the row parser and throws when reading fails. SerializableTable
 * checks the row width against _ID.MAX_RECORD, then converts each cell by a literal column index.
 * Values are read back through get-only properties and through the skill count and index
 * accessors.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RoleBaseAttr
    {
        private const string TAB_FILE_DATA = "Table/RoleBaseAttr.txt";

        private int m_AttrExID;
        private int m_AvatarBinding;
        private int m_CardId;
        private int m_CharModelID;
        private int m_EnvType;
        private int m_Id;
        private int m_ImpactSubClassResist;
        private int m_Minion;
        private string m_Name;
        /// <summary>
        /// Fixed at six slots when the object is created; getSkillCount and the guard in
        /// GetSkillbyIndex hard-code the same 6.
        /// </summary>
        private int[] m_Skill=new int[6];
        private int m_Type;

        public Tab_RoleBaseAttr()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        public int AttrExID { get { return m_AttrExID; } }
        public int AvatarBinding { get { return m_AvatarBinding; } }
        public int CardId { get { return m_CardId; } }
        public int CharModelID { get { return m_CharModelID; } }
        public int EnvType { get { return m_EnvType; } }
        public int Id { get { return m_Id; } }
        public int ImpactSubClassResist { get { return m_ImpactSubClassResist; } }
        public int Minion { get { return m_Minion; } }
        public string Name { get { return m_Name; } }
        public int getSkillCount()
        {
            return 6;
        }

        public int GetSkillbyIndex(int idx)
        {
            // Indices outside 0..5 return -1 rather than throwing.
            if (idx >= 0 && idx < 6)
                return m_Skill[idx];
            return -1;
        }
        public int Type { get { return m_Type; } }

        /// <summary>
        /// Returns true on success; a failed read throws a TableException that names the table
        /// file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RoleBaseAttr>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RoleBaseAttr>(Tab_RoleBaseAttr.GetInstanceFile(), Tab_RoleBaseAttr.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RoleBaseAttr.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RoleBaseAttr SerializableTable(string[] valuesList, int skey)
        {
            // The width check must come first, because the parser reads cells up to index 16. A
            // row of any length other than 17 throws instead of being indexed.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RoleBaseAttr.GetInstanceFile(), Tab_RoleBaseAttr._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RoleBaseAttr _data = new Tab_RoleBaseAttr();
            // Fields are assigned in name order, not column order, so each field's column appears
            // only in its index literal or in _ID.
            _data.m_AttrExID = TableManager.ConvertToInt32(valuesList[ 5]);
            _data.m_AvatarBinding = TableManager.ConvertToInt32(valuesList[ 16]);
            _data.m_CardId = TableManager.ConvertToInt32(valuesList[ 13]);
            _data.m_CharModelID = TableManager.ConvertToInt32(valuesList[ 3]);
            _data.m_EnvType = TableManager.ConvertToInt32(valuesList[ 15]);
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            _data.m_ImpactSubClassResist = TableManager.ConvertToInt32(valuesList[ 14]);
            _data.m_Minion = TableManager.ConvertToInt32(valuesList[ 12]);
            // Name is kept as the raw cell text, unlike every other field here, which is parsed
            // with ConvertToInt32.
            _data.m_Name = valuesList[ 2];
            // Skill slot i comes from column 6 + i, so slots 0..5 map to columns 6..11.
            _data.m_Skill[0] = TableManager.ConvertToInt32(valuesList[ 6]);
            _data.m_Skill[1] = TableManager.ConvertToInt32(valuesList[ 7]);
            _data.m_Skill[2] = TableManager.ConvertToInt32(valuesList[ 8]);
            _data.m_Skill[3] = TableManager.ConvertToInt32(valuesList[ 9]);
            _data.m_Skill[4] = TableManager.ConvertToInt32(valuesList[ 10]);
            _data.m_Skill[5] = TableManager.ConvertToInt32(valuesList[ 11]);
            _data.m_Type = TableManager.ConvertToInt32(valuesList[ 4]);
            return _data;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//ID
            ID_NAME = 2,//name
            ID_CHARMODELID = 3,//原画
            ID_TYPE = 4,//类型
            ID_ATTREXID = 5,//额外属性
            ID_SKILL_0 = 6,//技能1
            ID_SKILL_1 = 7,//技能2
            ID_SKILL_2 = 8,//技能3
            ID_SKILL_3 = 9,//技能4
            ID_SKILL_4 = 10,//技能5
            ID_SKILL_5 = 11,//技能6
            ID_MINION = 12,//随从机器人
            ID_CARDID = 13,//卡牌类型
            ID_IMPACTSUBCLASSRESIST = 14,//状态抗性
            ID_ENVTYPE = 15,//频道
            ID_AVATARBINDING = 16,//servavatar.bin替换

            MAX_RECORD = 17
        }
    }
}
