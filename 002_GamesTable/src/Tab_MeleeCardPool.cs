/*
 * Holds one MeleeCardPool row and builds such rows from arrays of cell strings. Three skill levels
 * and five suit ids are kept in fixed-size arrays. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList with the caller's dictionary, and throws a
 * TableException if that call returns false. SerializableTable rejects any row whose cell count
 * differs from MAX_RECORD, then fills scalar fields and array slots from fixed cell positions.
 * Callers read single values through properties and the arrays through count and byIndex method
 * pairs, which return -1 for an index outside the array.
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
    public class Tab_MeleeCardPool
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in the error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MeleeCardPool.txt";        

        /// <summary>
        /// Cell positions per field. MAX_RECORD doubles as the required cell count in the length
        /// check.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so the second cell of each row is skipped but still
            /// counted in MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	id, 
            ID_CARDID = 2, // 2	卡牌ID, 
            ID_GROUP = 3, // 3	卡牌组, 
            ID_LEVEL = 4, // 4	卡牌等级, 
            ID_STAR = 5, // 5	卡牌星级, 
            ID_AWAKE = 6, // 6	卡牌觉醒, 
            /// <summary>
            /// Skill level cells 7, 8 and 9 land in m_SkillLevel slots 0, 1 and 2, so the slot
            /// number is the cell number minus 7.
            /// </summary>
            ID_SKILLLEVEL0 = 7, // 7	技能等级1, 
            ID_SKILLLEVEL1 = 8, // 8	技能等级2, 
            ID_SKILLLEVEL2 = 9, // 9	技能等级3, 
            ID_QUARTZSET = 10, // 10	晶石组, 
            /// <summary>
            /// Suit cells 11 to 15 fill m_Suit slots 0 to 4. For example, cell 13 goes to slot 2.
            /// </summary>
            ID_SUIT0 = 11, // 11	套装ID1, 
            ID_SUIT1 = 12, // 12	套装ID2, 
            ID_SUIT2 = 13, // 13	套装ID3, 
            ID_SUIT3 = 14, // 14	套装ID4, 
            ID_SUIT4 = 15, // 15	套装ID5, 
            /// <summary>
            /// 16 is the last used position 15 plus one, so a row needs exactly 16 cells.
            /// </summary>
            MAX_RECORD = 16,
        };     

        /// <summary>
        /// 回合制卡牌池id
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 卡牌ID
        /// </summary>
        private int m_CardId;
        /// <summary>
        /// 卡牌组
        /// </summary>
        private int m_Group;
        /// <summary>
        /// 卡牌等级
        /// </summary>
        private int m_Level;
        /// <summary>
        /// 卡牌星级
        /// </summary>
        private int m_Star;
        /// <summary>
        /// 卡牌觉醒
        /// </summary>
        private int m_Awake;
        /// <summary>
        /// 技能等级[0..2]
        /// </summary>
        private int[] m_SkillLevel= new int[3];
        /// <summary>
        /// 晶石组
        /// </summary>
        private int m_QuartzSet;
        /// <summary>
        /// 套装ID[0..4]
        /// </summary>
        private int[] m_Suit= new int[5];

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_MeleeCardPool()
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
        /// Scalar columns are exposed as get-only properties. The two array columns use the method
        /// pairs further down.
        /// </summary>
        public int Awake
        {
            get
            {
                return m_Awake;
            }
        }
        public int CardId
        {
            get
            {
                return m_CardId;
            }
        }
        public int Group
        {
            get
            {
                return m_Group;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int Level
        {
            get
            {
                return m_Level;
            }
        }
        /// <summary>
        /// Returns the literal 3, which must stay equal to the length of m_SkillLevel. If the array
        /// were shorter, GetSkillLevelbyIndex would pass its guard and then throw
        /// IndexOutOfRangeException.
        /// </summary>
        public int getSkillLevelCount()
        {
            return 3;
        }
        /// <summary>
        /// Guarded read. An idx from 0 to 2 returns the stored level, and any other idx (for
        /// example -1 or 3) returns -1. That -1 looks the same as a cell that held -1.
        /// </summary>
        public int GetSkillLevelbyIndex(int idx)
        {
            if (idx >=0 && idx < this.getSkillLevelCount())
            {
                return m_SkillLevel[idx]; 
            }
            return -1;
        }
        public int QuartzSet
        {
            get
            {
                return m_QuartzSet;
            }
        }
        public int Star
        {
            get
            {
                return m_Star;
            }
        }
        /// <summary>
        /// Returns 5, which must match the length of m_Suit because GetSuitbyIndex trusts it as its
        /// bound.
        /// </summary>
        public int getSuitCount()
        {
            return 5;
        }
        /// <summary>
        /// An idx from 0 to 4 returns the suit id read from cell 11 + idx. An idx of 5 returns -1
        /// instead of throwing.
        /// </summary>
        public int GetSuitbyIndex(int idx)
        {
            if (idx >=0 && idx < this.getSuitCount())
            {
                return m_Suit[idx]; 
            }
            return -1;
        }
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MeleeCardPool>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_MeleeCardPool>(Tab_MeleeCardPool.SerializableTable),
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
        public static Tab_MeleeCardPool SerializableTable(string[] valuesList, int skey)
        {
            // Checked before indexing. For example, a 15-cell row reports CodeSize:16 DataSize:15
            // and no instance is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row. The arrays come from the field initializers, so every slot
            // starts at 0 until the lines below overwrite it.
            Tab_MeleeCardPool info = new Tab_MeleeCardPool();
            
            // 0	id, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	卡牌ID, 
            info.m_CardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDID]);
            // 3	卡牌组, 
            info.m_Group = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUP]);
            // 4	卡牌等级, 
            info.m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]);
            // 5	卡牌星级, 
            info.m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]);
            // 6	卡牌觉醒, 
            info.m_Awake = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWAKE]);
            // 7	技能等级1, 
            info.m_SkillLevel[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLLEVEL0]);
            // 8	技能等级2, 
            info.m_SkillLevel[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLLEVEL1]);
            // 9	技能等级3, 
            info.m_SkillLevel[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLLEVEL2]);
            // 10	晶石组, 
            info.m_QuartzSet = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUARTZSET]);
            // 11	套装ID1, 
            info.m_Suit[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUIT0]);
            // 12	套装ID2, 
            info.m_Suit[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUIT1]);
            // 13	套装ID3, 
            info.m_Suit[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUIT2]);
            // 14	套装ID4, 
            info.m_Suit[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUIT3]);
            // 15	套装ID5, 
            info.m_Suit[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUIT4]);
            // Every scalar field, all three skill slots and all five suit slots have been written
            // from their cells.
            return info;
        }
    }
#endregion
};
