/*
 * Describes one row of the RoleAttrGrowUp_Hero table file as an id with a single max HP, attack
 * and defence value, the one-slot form of the Tab_RoleAttrGrowUp layout. LoadTable passes
 * SerializableTable to TableManager.ReaderPList as the row parser. The values are then exposed
 * through get-only properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RoleAttrGrowUpHero
    {
        private const string TAB_FILE_DATA = "Table/RoleAttrGrowUp_Hero.txt";

        private int m_Attack;
        private int m_Defence;
        private int m_Id;
        private int m_MaxHP;

        public Tab_RoleAttrGrowUpHero()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        public int Attack { get { return m_Attack; } }
        public int Defence { get { return m_Defence; } }
        public int Id { get { return m_Id; } }
        public int MaxHP { get { return m_MaxHP; } }

        /// <summary>
        /// Either returns true or throws a TableException naming the file; there is no false path.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RoleAttrGrowUpHero>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RoleAttrGrowUpHero>(Tab_RoleAttrGrowUpHero.GetInstanceFile(), Tab_RoleAttrGrowUpHero.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RoleAttrGrowUpHero.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RoleAttrGrowUpHero SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly 5 cells; any other count throws before the literal indices
            // below are used.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RoleAttrGrowUpHero.GetInstanceFile(), Tab_RoleAttrGrowUpHero._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RoleAttrGrowUpHero _data = new Tab_RoleAttrGrowUpHero();
            // Cells 2, 3 and 4 hold max HP, attack and defence, matching _ID. Cell 1 is skipped,
            // as in the other tables.
            _data.m_Attack = TableManager.ConvertToInt32(valuesList[ 3]);
            _data.m_Defence = TableManager.ConvertToInt32(valuesList[ 4]);
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            _data.m_MaxHP = TableManager.ConvertToInt32(valuesList[ 2]);
            return _data;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//ID
            ID_MAXHP = 2,//最大生命值
            ID_ATTACK = 3,//攻击力
            ID_DEFENCE = 4,//防御力

            MAX_RECORD = 5
        }
    }
}
