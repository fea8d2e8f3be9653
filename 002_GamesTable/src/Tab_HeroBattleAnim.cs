/*
 * Parses rows of Table/HeroBattleAnim.txt into Tab_HeroBattleAnim objects. LoadTable gives
 * GetInstanceFile's path and SerializableTable to TableManager.ReaderPList, and SerializableTable
 * checks the cell count and then converts each cell. All thirteen stored values are integers, so
 * every cell it reads passes through TableManager.ConvertToInt32. Callers see the values only
 * through get-only properties.
 */
namespace Games.Table{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Tab_HeroBattleAnim
    {
        private int m_BattleStandAnim;
        private int m_BattleStartAnim;
        private int m_CanUseSkillEffect;
        private int m_Id;
        private int m_IdleStandAnim;
        private int m_LoseAnim;
        private int m_OnEnemyDeadAnim;
        private int m_OnEnemyDeadChance;
        private int m_OnOurDeadAnim;
        private int m_OnOurDeadAnimChance;
        private int m_OnOurUseSkillAnim;
        private int m_OnOurUseSkillChance;
        private int m_WinAnim;
        private const string TAB_FILE_DATA="Table/HeroBattleAnim.txt";
        /// <summary>
        /// Cell positions 0 and 2 to 13. Column 1 is skipped, so 13 named columns plus that gap
        /// make MAX_RECORD 14. SerializableTable uses literal indexes, so a column moved in the
        /// file needs both this enum and the literal changed.
        /// </summary>
        private enum _ID 
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_IDLESTANDANIM = 2,
            ID_BATTLESTANDANIM = 3,
            ID_BATTLESTARTANIM = 4,
            ID_CANUSESKILLEFFECT = 5,
            ID_WINANIM = 6,
            ID_LOSEANIM = 7,
            ID_ONOURUSESKILLANIM = 8,
            ID_ONOURUSESKILLCHANCE = 9,
            ID_ONOURDEADANIM = 10,
            ID_ONOURDEADANIMCHANCE = 11,
            ID_ONENEMYDEADANIM = 12,
            ID_ONENEMYDEADCHANCE = 13,
            MAX_RECORD = 14,
        }
        
        private static SerializableTable<Tab_HeroBattleAnim> s_SerializableDelegate;
        
        public Tab_HeroBattleAnim()
        {
        }
        
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        
        public int BattleStandAnim
        {
            get
            {
                return this.m_BattleStandAnim;
            }
        }
        
        public int BattleStartAnim
        {
            get
            {
                return this.m_BattleStartAnim;
            }
        }
        
        public int CanUseSkillEffect
        {
            get
            {
                return this.m_CanUseSkillEffect;
            }
        }
        
        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }
        
        public int IdleStandAnim
        {
            get
            {
                return this.m_IdleStandAnim;
            }
        }
        
        public int LoseAnim
        {
            get
            {
                return this.m_LoseAnim;
            }
        }
        
        public int OnEnemyDeadAnim
        {
            get
            {
                return this.m_OnEnemyDeadAnim;
            }
        }
        
        public int OnEnemyDeadChance
        {
            get
            {
                return this.m_OnEnemyDeadChance;
            }
        }
        
        public int OnOurDeadAnim
        {
            get
            {
                return this.m_OnOurDeadAnim;
            }
        }
        
        public int OnOurDeadAnimChance
        {
            get
            {
                return this.m_OnOurDeadAnimChance;
            }
        }
        
        public int OnOurUseSkillAnim
        {
            get
            {
                return this.m_OnOurUseSkillAnim;
            }
        }
        
        public int OnOurUseSkillChance
        {
            get
            {
                return this.m_OnOurUseSkillChance;
            }
        }
        
        public int WinAnim
        {
            get
            {
                return this.m_WinAnim;
            }
        }
        
        /// <summary>
        /// Returns true only when ReaderPList succeeds. Any failure becomes a TableException naming
        /// Table/HeroBattleAnim.txt, so false never reaches the caller.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_HeroBattleAnim>> _tab)
        {
            if (TableManager.ReaderPList<Tab_HeroBattleAnim>(GetInstanceFile(), SerializableTable, _tab))
            {
                return true;
            }
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] {
                        GetInstanceFile()});
        }
        
        /// <summary>
        /// In the file, each reaction animation sits next to its chance value: own skill use at 8
        /// and 9, own death at 10 and 11, enemy death at 12 and 13. The chance cells are stored as
        /// plain integers; no range or scale is applied here.
        /// </summary>
        public static Tab_HeroBattleAnim SerializableTable(string[] valuesList, int skey)
        {
            // A row of any length other than 14 throws before an object is created. For example, a
            // 15-cell row reports DataSize 15.
            if ((valuesList.Length != 14))
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] {
                            GetInstanceFile(), 
                            _ID.MAX_RECORD, 
                            valuesList.Length});
            }
            Tab_HeroBattleAnim SerializableClass = new Tab_HeroBattleAnim();
            // Assignments follow field-name order, not column order. Id comes from column 0 even
            // though it is set fourth, and IdleStandAnim comes from column 2.
            SerializableClass.m_BattleStandAnim = TableManager.ConvertToInt32(valuesList[3]);
            SerializableClass.m_BattleStartAnim = TableManager.ConvertToInt32(valuesList[4]);
            SerializableClass.m_CanUseSkillEffect = TableManager.ConvertToInt32(valuesList[5]);
            SerializableClass.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            SerializableClass.m_IdleStandAnim = TableManager.ConvertToInt32(valuesList[2]);
            SerializableClass.m_LoseAnim = TableManager.ConvertToInt32(valuesList[7]);
            SerializableClass.m_OnEnemyDeadAnim = TableManager.ConvertToInt32(valuesList[12]);
            SerializableClass.m_OnEnemyDeadChance = TableManager.ConvertToInt32(valuesList[13]);
            SerializableClass.m_OnOurDeadAnim = TableManager.ConvertToInt32(valuesList[10]);
            SerializableClass.m_OnOurDeadAnimChance = TableManager.ConvertToInt32(valuesList[11]);
            SerializableClass.m_OnOurUseSkillAnim = TableManager.ConvertToInt32(valuesList[8]);
            SerializableClass.m_OnOurUseSkillChance = TableManager.ConvertToInt32(valuesList[9]);
            SerializableClass.m_WinAnim = TableManager.ConvertToInt32(valuesList[6]);
            return SerializableClass;
        }
    }
}
