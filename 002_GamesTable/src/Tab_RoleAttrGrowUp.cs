/*
 * Describes one row of the RoleAttrGrowUp table file: a row id plus seven parallel slots each of
 * max HP, attack and defence values. LoadTable passes the file path, the SerializableTable row
 * parser and the caller's dictionary to TableManager.ReaderPList. SerializableTable turns one row
 * of string cells into an instance, and first rejects any row whose cell count differs from
 * _ID.MAX_RECORD. After loading, callers read the values through the count and by-index accessors,
 * which only return them.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RoleAttrGrowUp
    {
        /// <summary>
        /// Relative path of the table file; GetInstanceFile returns it, and both error messages
        /// print it.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/RoleAttrGrowUp.txt";

        private int m_Id;
        /// <summary>
        /// The three arrays are allocated with length 7 when the object is created, so
        /// SerializableTable can write slots 0..6 directly. Every count method and index guard in
        /// this class hard-codes the same 7.
        /// </summary>
        private int[] m_MaxHP=new int[7];
        private int[] m_Attack=new int[7];
        private int[] m_Defence=new int[7];

        public Tab_RoleAttrGrowUp()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int getAttackCount()
        {
            return 7;
        }

        public int GetAttackbyIndex(int idx)
        {
            // Any index outside 0..6, including a negative one, returns -1 instead of throwing.
            // The defence and max-HP getters use the same guard.
            if (idx >= 0 && idx < 7)
                return m_Attack[idx];
            return -1;
        }
        public int getDefenceCount()
        {
            return 7;
        }

        public int GetDefencebyIndex(int idx)
        {
            if (idx >= 0 && idx < 7)
                return m_Defence[idx];
            return -1;
        }
        public int Id { get { return m_Id; } }
        public int getMaxHPCount()
        {
            return 7;
        }

        public int GetMaxHPbyIndex(int idx)
        {
            if (idx >= 0 && idx < 7)
                return m_MaxHP[idx];
            return -1;
        }

        /// <summary>
        /// Returns true on success and throws a TableException naming the file otherwise, so
        /// callers never see false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RoleAttrGrowUp>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RoleAttrGrowUp>(Tab_RoleAttrGrowUp.GetInstanceFile(), Tab_RoleAttrGrowUp.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RoleAttrGrowUp.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RoleAttrGrowUp SerializableTable(string[] valuesList, int skey)
        {
            // Rejecting a row of the wrong width first guarantees that every literal index below,
            // up to 22, lies inside valuesList. For example, a 22-cell row throws with CodeSize 23
            // and DataSize 22.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RoleAttrGrowUp.GetInstanceFile(), Tab_RoleAttrGrowUp._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RoleAttrGrowUp _data = new Tab_RoleAttrGrowUp();
            // Slot i of each stat comes from a group of three columns starting at 2 + 3*i: max HP
            // at 2+3i, attack at 3+3i and defence at 4+3i. For i = 6 that gives columns 20, 21 and
            // 22. Column 1 is never read.
            _data.m_Attack[0] = TableManager.ConvertToInt32(valuesList[ 3]);
            _data.m_Attack[1] = TableManager.ConvertToInt32(valuesList[ 6]);
            _data.m_Attack[2] = TableManager.ConvertToInt32(valuesList[ 9]);
            _data.m_Attack[3] = TableManager.ConvertToInt32(valuesList[ 12]);
            _data.m_Attack[4] = TableManager.ConvertToInt32(valuesList[ 15]);
            _data.m_Attack[5] = TableManager.ConvertToInt32(valuesList[ 18]);
            _data.m_Attack[6] = TableManager.ConvertToInt32(valuesList[ 21]);
            _data.m_Defence[0] = TableManager.ConvertToInt32(valuesList[ 4]);
            _data.m_Defence[1] = TableManager.ConvertToInt32(valuesList[ 7]);
            _data.m_Defence[2] = TableManager.ConvertToInt32(valuesList[ 10]);
            _data.m_Defence[3] = TableManager.ConvertToInt32(valuesList[ 13]);
            _data.m_Defence[4] = TableManager.ConvertToInt32(valuesList[ 16]);
            _data.m_Defence[5] = TableManager.ConvertToInt32(valuesList[ 19]);
            _data.m_Defence[6] = TableManager.ConvertToInt32(valuesList[ 22]);
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            _data.m_MaxHP[0] = TableManager.ConvertToInt32(valuesList[ 2]);
            _data.m_MaxHP[1] = TableManager.ConvertToInt32(valuesList[ 5]);
            _data.m_MaxHP[2] = TableManager.ConvertToInt32(valuesList[ 8]);
            _data.m_MaxHP[3] = TableManager.ConvertToInt32(valuesList[ 11]);
            _data.m_MaxHP[4] = TableManager.ConvertToInt32(valuesList[ 14]);
            _data.m_MaxHP[5] = TableManager.ConvertToInt32(valuesList[ 17]);
            _data.m_MaxHP[6] = TableManager.ConvertToInt32(valuesList[ 20]);
            return _data;
        }

        /// <summary>
        /// Column positions of the row layout. The parser reads only MAX_RECORD from this enum and
        /// uses literal indices that match these values, so moving a column means updating both.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//Id
            ID_MAXHP_1= 2,//最大生命值
            ID_ATTACK_1= 3,//攻击力
            ID_DEFENCE_1= 4,//防御力
            ID_MAXHP_2= 5,//最大生命值
            ID_ATTACK_2= 6,//攻击力
            ID_DEFENCE_2= 7,//防御力
            ID_MAXHP_3= 8,//最大生命值
            ID_ATTACK_3= 9,//攻击力
            ID_DEFENCE_3= 10,//防御力
            ID_MAXHP_4= 11,//最大生命值
            ID_ATTACK_4= 12,//攻击力
            ID_DEFENCE_4= 13,//防御力
            ID_MAXHP_5= 14,//最大生命值
            ID_ATTACK_5= 15,//攻击力
            ID_DEFENCE_5= 16,//防御力
            ID_MAXHP_6= 17,//最大生命值
            ID_ATTACK_6= 18,//攻击力
            ID_DEFENCE_6= 19,//防御力
            ID_MAXHP_7= 20,//最大生命值
            ID_ATTACK_7= 21,//攻击力
            ID_DEFENCE_7= 22,//防御力

            MAX_RECORD = 23
        }
    }
}
