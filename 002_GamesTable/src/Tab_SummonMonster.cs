/*
 * Holds one row of the SummonMonster table: a role base id, a player-control value and eight stats
 * (max HP, attack, defense, speed, crit chance, crit effect, impact chance and impact resist),
 * each paired with a rate column. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, which reads the file and fills the caller's dictionary.
 * SerializableTable turns each row's twenty strings into one record. Every field is private and is
 * set only during that conversion, so loaded records are read-only to the rest of the program.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SummonMonster
    {
        private const string TAB_FILE_DATA = "Table/SummonMonster.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Each stat below comes with a matching Rate field read from the next column, for example
        /// Attack from column 6 and AttackRate from column 7.
        /// </summary>
        private int m_Attack;
        public int Attack { get { return m_Attack; } }

        private int m_AttackRate;
        public int AttackRate { get { return m_AttackRate; } }

        private int m_CritChance;
        public int CritChance { get { return m_CritChance; } }

        private int m_CritChanceRate;
        public int CritChanceRate { get { return m_CritChanceRate; } }

        private int m_CritEffect;
        public int CritEffect { get { return m_CritEffect; } }

        private int m_CritEffectRate;
        public int CritEffectRate { get { return m_CritEffectRate; } }

        private int m_Defense;
        public int Defense { get { return m_Defense; } }

        private int m_DefenseRate;
        public int DefenseRate { get { return m_DefenseRate; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_ImpactChance;
        public int ImpactChance { get { return m_ImpactChance; } }

        private int m_ImpactChanceRate;
        public int ImpactChanceRate { get { return m_ImpactChanceRate; } }

        private int m_ImpactResist;
        public int ImpactResist { get { return m_ImpactResist; } }

        private int m_ImpactResistRate;
        public int ImpactResistRate { get { return m_ImpactResistRate; } }

        /// <summary>
        /// Stored as an int read from column 3, not as a bool, so its meaning depends on the values
        /// written in the table data.
        /// </summary>
        private int m_IsPlayerControl;
        public int IsPlayerControl { get { return m_IsPlayerControl; } }

        private int m_MaxHP;
        public int MaxHP { get { return m_MaxHP; } }

        private int m_MaxHPRate;
        public int MaxHPRate { get { return m_MaxHPRate; } }

        private int m_RoleBaseId;
        public int RoleBaseId { get { return m_RoleBaseId; } }

        private int m_Speed;
        public int Speed { get { return m_Speed; } }

        private int m_SpeedRate;
        public int SpeedRate { get { return m_SpeedRate; } }

        /// <summary>
        /// Column positions from 0 to 19. Column 1 counts toward MAX_RECORD but no field takes it.
        /// The literal indexes in SerializableTable must stay equal to these values.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_ROLEBASEID = 2,
            ID_ISPLAYERCONTROL = 3,
            ID_MAXHP = 4,
            ID_MAXHPRATE = 5,
            ID_ATTACK = 6,
            ID_ATTACKRATE = 7,
            ID_DEFENSE = 8,
            ID_DEFENSERATE = 9,
            ID_SPEED = 10,
            ID_SPEEDRATE = 11,
            ID_CRITCHANCE = 12,
            ID_CRITCHANCERATE = 13,
            ID_CRITEFFECT = 14,
            ID_CRITEFFECTRATE = 15,
            ID_IMPACTCHANCE = 16,
            ID_IMPACTCHANCERATE = 17,
            ID_IMPACTRESIST = 18,
            ID_IMPACTRESISTRATE = 19,
            MAX_RECORD = 20
        }

        /// <summary>
        /// Either returns true or throws TableException. The dictionary is passed through to the
        /// reader, which fills it.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_SummonMonster>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_SummonMonster>(Tab_SummonMonster.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_SummonMonster.GetInstanceFile());
            }
            return true;
        }

        public static Tab_SummonMonster SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly twenty values. For example, a nineteen-value row throws and
            // reports CodeSize 20 and DataSize 19.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_SummonMonster.GetInstanceFile(), Tab_SummonMonster._ID.MAX_RECORD, valuesList.Length);
            }
            // The fields are listed alphabetically, not in column order. The valuesList index on
            // each line is what ties a field to its column, and it matches the _ID member of the
            // same name.
            return new Tab_SummonMonster()
            {
                m_Attack = TableManager.ConvertToInt32(valuesList[6]),
                m_AttackRate = TableManager.ConvertToInt32(valuesList[7]),
                m_CritChance = TableManager.ConvertToInt32(valuesList[12]),
                m_CritChanceRate = TableManager.ConvertToInt32(valuesList[13]),
                m_CritEffect = TableManager.ConvertToInt32(valuesList[14]),
                m_CritEffectRate = TableManager.ConvertToInt32(valuesList[15]),
                m_Defense = TableManager.ConvertToInt32(valuesList[8]),
                m_DefenseRate = TableManager.ConvertToInt32(valuesList[9]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_ImpactChance = TableManager.ConvertToInt32(valuesList[16]),
                m_ImpactChanceRate = TableManager.ConvertToInt32(valuesList[17]),
                m_ImpactResist = TableManager.ConvertToInt32(valuesList[18]),
                m_ImpactResistRate = TableManager.ConvertToInt32(valuesList[19]),
                m_IsPlayerControl = TableManager.ConvertToInt32(valuesList[3]),
                m_MaxHP = TableManager.ConvertToInt32(valuesList[4]),
                m_MaxHPRate = TableManager.ConvertToInt32(valuesList[5]),
                m_RoleBaseId = TableManager.ConvertToInt32(valuesList[2]),
                m_Speed = TableManager.ConvertToInt32(valuesList[10]),
                m_SpeedRate = TableManager.ConvertToInt32(valuesList[11])
            };
        }
    }
}
