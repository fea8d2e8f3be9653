/*
 * Holds one MeleeGeneric row and builds such rows from arrays of cell strings. The row carries
 * scalar settings, five rank tiers (score, drop and drop preview each), four scheme values, one
 * title, two description texts and five prize values. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList with the caller's dictionary, and throws a
 * TableException if that call returns false. SerializableTable demands exactly 45 cells, reads
 * most columns through named _ID positions, and reads the scheme and prize runs with loops that
 * add an offset to the first position of each run. Callers use properties for scalars and count
 * and byIndex pairs for the arrays, which return -1 or an empty string outside range.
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
    public class Tab_MeleeGeneric
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in the error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/MeleeGeneric.txt";        

        /// <summary>
        /// Cell positions per field. Positions 34 to 36 and 41 to 44 have no members and are
        /// reached only by loop offsets in SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Position 1 has no member, so the second cell is never read but is still counted in
            /// MAX_RECORD.
            /// </summary>
            ID_ID = 0, // 0	回合制通用表, 
            ID_NAME = 2, // 2	活动名称, 
            ID_TYPE = 3, // 3	回合制活动种类, 
            ID_TYPEID = 4, // 4	回合制活动类型编号, 
            ID_OPENRULE = 5, // 5	开启规则, 
            ID_LEVELMIN = 6, // 6	入场等级限制, 
            /// <summary>
            /// LevelMin and LevelMax share a column label but come from cells 6 and 7 and are kept
            /// as separate fields. SerializableTable does not compare them.
            /// </summary>
            ID_LEVELMAX = 7, // 7	入场等级限制, 
            ID_STAMINA = 8, // 8	消耗体力, 
            ID_BATTLEID = 9, // 9	战斗ID, 
            ID_BATTLEROOMID = 10, // 10	战斗副本ID, 
            ID_BATTLESUMMONVISUALCFG = 11, // 11	玩家阵亡怪物胜利战斗表现, 
            ID_SCOREFIRSTWIN = 12, // 12	首次获胜, 
            ID_SCOREWIN = 13, // 13	获胜分数(会+-x%的随机), 
            ID_SCORELOSE = 14, // 14	失败分数(会+-x%的随机), 
            /// <summary>
            /// Tier cells come in triples of score, drop and preview, starting at 15. Tier n uses
            /// cells 15+3(n-1) to 17+3(n-1) and lands in slot n-1 of each array. For example, tier
            /// 4 uses cells 24, 25 and 26 and fills slot 3.
            /// </summary>
            ID_SCORERANK1 = 15, // 15	档位分数, 
            ID_RANKDROP1 = 16, // 16	档位1掉落, 
            ID_RANKDROPPREVIEW1 = 17, // 17	档位1掉落预览, 
            ID_SCORERANK2 = 18, // 18	档位分数, 
            ID_RANKDROP2 = 19, // 19	档位2掉落, 
            ID_RANKDROPPREVIEW2 = 20, // 20	档位2掉落预览, 
            ID_SCORERANK3 = 21, // 21	档位分数, 
            ID_RANKDROP3 = 22, // 22	档位3掉落, 
            ID_RANKDROPPREVIEW3 = 23, // 23	档位3掉落预览, 
            ID_SCORERANK4 = 24, // 24	档位分数, 
            ID_RANKDROP4 = 25, // 25	档位4掉落, 
            ID_RANKDROPPREVIEW4 = 26, // 26	档位4掉落预览, 
            ID_SCORERANK5 = 27, // 27	档位分数, 
            ID_RANKDROP5 = 28, // 28	档位5掉落, 
            ID_RANKDROPPREVIEW5 = 29, // 29	档位5掉落预览, 
            ID_THEMEICON = 30, // 30	主题图标, 
            ID_COMICNAME = 31, // 31	漫画名, 
            /// <summary>
            /// The value is stored as an int in m_SkillID via ConvertToInt32, not as text.
            /// </summary>
            ID_SKILLID = 32, // 32	技能描述, 
            /// <summary>
            /// Only the first of four consecutive cells has a member. SerializableTable reads 33 +
            /// i for i from 0 to 3, so a member added here must not take the values 34 to 36.
            /// </summary>
            ID_RANKSCHEME1 = 33, // 33-36 rank prize schemes (Tab_MeleeScheme ids)
            /// <summary>
            /// RankTitle, RankDesc1 and RankDesc2 are single text cells. Each is stored as element
            /// 0 of a one-element array.
            /// </summary>
            ID_RANKTITLE = 37,
            ID_RANKDESC1 = 38,
            ID_RANKDESC2 = 39,
            /// <summary>
            /// Read as 40 + i for i from 0 to 4, so positions 41 to 44 belong to this run even
            /// though they have no members.
            /// </summary>
            ID_RANKPRIZE1 = 40, // 40-44 the scheme of each rank tier's prize
            /// <summary>
            /// 45 is the last cell the prize loop reads (44) plus one. The length check therefore
            /// guarantees that every cell either loop touches exists.
            /// </summary>
            MAX_RECORD = 45,
        };     

        /// <summary>
        /// 回合制通用表
        /// </summary>
        private int m_Id;
        /// <summary>
        /// 活动名称
        /// </summary>
        private string m_Name;
        /// <summary>
        /// 回合制活动种类
        /// </summary>
        private int m_Type;
        /// <summary>
        /// 回合制活动类型编号
        /// </summary>
        private int m_TypeId;
        /// <summary>
        /// 开启规则
        /// </summary>
        private int m_OpenRule;
        /// <summary>
        /// 入场等级限制
        /// </summary>
        private int m_LevelMin;
        /// <summary>
        /// 入场等级限制
        /// </summary>
        private int m_LevelMax;
        /// <summary>
        /// 消耗体力
        /// </summary>
        private int m_Stamina;
        /// <summary>
        /// 战斗ID
        /// </summary>
        private int m_BattleId;
        /// <summary>
        /// 战斗副本ID
        /// </summary>
        private int m_BattleRoomId;
        /// <summary>
        /// 玩家阵亡怪物胜利战斗表现
        /// </summary>
        private int m_BattleSummonVisualCfg;
        /// <summary>
        /// 首次获胜
        /// </summary>
        private int m_ScoreFirstWin;
        /// <summary>
        /// 获胜分数(会+-x%的随机)
        /// </summary>
        private int m_ScoreWin;
        /// <summary>
        /// 失败分数(会+-x%的随机)
        /// </summary>
        private int m_ScoreLose;
        /// <summary>
        /// 档位分数[0..4]
        /// </summary>
        private int[] m_ScoreRank= new int[5];
        /// <summary>
        /// 档位掉落[0..4]
        /// </summary>
        private int[] m_RankDrop= new int[5];
        /// <summary>
        /// 档位掉落预览[0..4]
        /// </summary>
        private int[] m_RankDropPreview= new int[5];
        /// <summary>
        /// 主题图标
        /// </summary>
        private string m_ThemeIcon;
        /// <summary>
        /// 漫画名
        /// </summary>
        private string m_ComicName;
        /// <summary>
        /// 技能描述
        /// </summary>
        private int m_SkillID;
        /// <summary>
        /// Four scheme values from cells 33 to 36. The length must agree with the 4 in the read
        /// loop and in getRankSchemeNameCount.
        /// </summary>
        private int[] m_RankScheme = new int[4];
        /// <summary>
        /// Filled from cell 37 only. Its count method returns 1, so only index 0 is ever valid.
        /// </summary>
        private string[] m_RankTitle = new string[1];
        /// <summary>
        /// Filled from cell 38. GetRankDesc1 bounds its index by this array's Length rather than by
        /// a count method, so resizing the array changes that getter's range directly.
        /// </summary>
        private string[] m_RankDesc1 = new string[1];
        /// <summary>
        /// Filled from cell 39 and bounded the same way by GetRankDesc2.
        /// </summary>
        private string[] m_RankDesc2 = new string[1];
        /// <summary>
        /// Five prize values from cells 40 to 44. The length matches getRankPrizeCount and the
        /// five-step read loop.
        /// </summary>
        private int[] m_RankPrize = new int[5];

        /// <summary>
        /// 构造
        /// </summary>
        public Tab_MeleeGeneric()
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
        /// Scalar columns are exposed as get-only properties. The array-backed columns use the
        /// count and byIndex methods further down.
        /// </summary>
        public int BattleId
        {
            get
            {
                return m_BattleId;
            }
        }
        public int BattleRoomId
        {
            get
            {
                return m_BattleRoomId;
            }
        }
        public int BattleSummonVisualCfg
        {
            get
            {
                return m_BattleSummonVisualCfg;
            }
        }
        public string ComicName
        {
            get
            {
                return m_ComicName;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public int LevelMax
        {
            get
            {
                return m_LevelMax;
            }
        }
        public int LevelMin
        {
            get
            {
                return m_LevelMin;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public int OpenRule
        {
            get
            {
                return m_OpenRule;
            }
        }
        /// <summary>
        /// Returns 4, the length of m_RankScheme, which GetRankSchemebyIndex uses as its upper
        /// bound.
        /// </summary>
        public int getRankSchemeNameCount()
        {
            return 4;
        }
        /// <summary>
        /// An idx from 0 to 3 maps to cells 33 to 36. For example, idx 2 returns the value read
        /// from cell 35. Any other idx returns -1.
        /// </summary>
        public int GetRankSchemebyIndex(int idx)
        {
            if (idx >=0 && idx < this.getRankSchemeNameCount())
            {
                return m_RankScheme[idx]; 
            }
            return -1;
        }
        /// <summary>
        /// Returns 1, the length of m_RankTitle.
        /// </summary>
        public int getRankTitleCount()
        {
            return 1;
        }
        /// <summary>
        /// Only idx 0 is valid and returns the text from cell 37. Any other index returns an empty
        /// string instead of throwing.
        /// </summary>
        public string GetRankTitlebyIndex(int idx)
        {
            if (idx >=0 && idx < this.getRankTitleCount())
            {
                return m_RankTitle[idx]; 
            }
            return "";
        }
        /// <summary>
        /// Has no count method and checks m_RankDesc1.Length, which is 1, so only idx 0 yields cell
        /// 38. Any other idx returns an empty string.
        /// </summary>
        public string GetRankDesc1(int idx)
        {
            if (idx >=0 && idx < m_RankDesc1.Length)
            {
                return m_RankDesc1[idx]; 
            }
            return "";
        }
        /// <summary>
        /// Same pattern as GetRankDesc1, but for cell 39 through m_RankDesc2.
        /// </summary>
        public string GetRankDesc2(int idx)
        {
            if (idx >=0 && idx < m_RankDesc2.Length)
            {
                return m_RankDesc2[idx]; 
            }
            return "";
        }
        /// <summary>
        /// Returns 5, the length of m_RankPrize and the number of prize cells read.
        /// </summary>
        public int getRankPrizeCount()
        {
            return 5;
        }
        /// <summary>
        /// Idx i returns the value from cell 40 + i. An idx of 5 or -1 returns -1.
        /// </summary>
        public int GetRankPrizebyIndex(int idx)
        {
            if (idx >=0 && idx < this.getRankPrizeCount())
            {
                return m_RankPrize[idx]; 
            }
            return -1;
        }
        /// <summary>
        /// Returns 5, the length of m_RankDrop.
        /// </summary>
        public int getRankDropCount()
        {
            return 5;
        }
        /// <summary>
        /// Idx i returns the drop from cell 16 + 3i. For example, idx 4 gives cell 28. Out-of-range
        /// returns -1.
        /// </summary>
        public int GetRankDropbyIndex(int idx)
        {
            if (idx >=0 && idx < this.getRankDropCount())
            {
                return m_RankDrop[idx]; 
            }
            return -1;
        }
        /// <summary>
        /// Returns 5, the length of m_RankDropPreview.
        /// </summary>
        public int getRankDropPreviewCount()
        {
            return 5;
        }
        /// <summary>
        /// Idx i returns the preview from cell 17 + 3i. For example, idx 0 gives cell 17 and idx 4
        /// gives cell 29.
        /// </summary>
        public int GetRankDropPreviewbyIndex(int idx)
        {
            if (idx >=0 && idx < this.getRankDropPreviewCount())
            {
                return m_RankDropPreview[idx]; 
            }
            return -1;
        }
        public int ScoreFirstWin
        {
            get
            {
                return m_ScoreFirstWin;
            }
        }
        public int ScoreLose
        {
            get
            {
                return m_ScoreLose;
            }
        }
        /// <summary>
        /// Returns 5, the length of m_ScoreRank.
        /// </summary>
        public int getScoreRankCount()
        {
            return 5;
        }
        /// <summary>
        /// Idx i returns the tier score from cell 15 + 3i. For example, idx 1 gives cell 18.
        /// Out-of-range returns -1.
        /// </summary>
        public int GetScoreRankbyIndex(int idx)
        {
            if (idx >=0 && idx < this.getScoreRankCount())
            {
                return m_ScoreRank[idx]; 
            }
            return -1;
        }
        public int ScoreWin
        {
            get
            {
                return m_ScoreWin;
            }
        }
        public int SkillID
        {
            get
            {
                return m_SkillID;
            }
        }
        public int Stamina
        {
            get
            {
                return m_Stamina;
            }
        }
        public string ThemeIcon
        {
            get
            {
                return m_ThemeIcon;
            }
        }
        public int Type
        {
            get
            {
                return m_Type;
            }
        }
        public int TypeId
        {
            get
            {
                return m_TypeId;
            }
        }
        /// <summary>
        /// Returns true or throws; a false result from ReaderPList becomes a TableException naming
        /// the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_MeleeGeneric>> _tab)
        {
            if (!TableManager.ReaderPList(GetInstanceFile(),
                 new SerializableTable<Tab_MeleeGeneric>(Tab_MeleeGeneric.SerializableTable),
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
        public static Tab_MeleeGeneric SerializableTable(string[] valuesList, int skey)
        {
            // Example: a row of 44 cells reports CodeSize:45 and DataSize:44, and the load stops.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // The message carries the path, the expected 45 and the actual cell count.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    new object[] { GetInstanceFile(),
                    (int)_ID.MAX_RECORD,
                    valuesList.Length });
            }


            // A new instance per row. All arrays exist from the field initializers, so only their
            // slots need writing below.
            Tab_MeleeGeneric info = new Tab_MeleeGeneric();
            
            // 0	回合制通用表, 
            info.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            // 2	活动名称, 
            info.m_Name = valuesList[(int)_ID.ID_NAME];
            // 3	回合制活动种类, 
            info.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);
            // 4	回合制活动类型编号, 
            info.m_TypeId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPEID]);
            // 5	开启规则, 
            info.m_OpenRule = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_OPENRULE]);
            // 6	入场等级限制, 
            info.m_LevelMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELMIN]);
            // 7	入场等级限制, 
            info.m_LevelMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELMAX]);
            // 8	消耗体力, 
            info.m_Stamina = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAMINA]);
            // 9	战斗ID, 
            info.m_BattleId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLEID]);
            // 10	战斗副本ID, 
            info.m_BattleRoomId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLEROOMID]);
            // 11	玩家阵亡怪物胜利战斗表现, 
            info.m_BattleSummonVisualCfg = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLESUMMONVISUALCFG]);
            // 12	首次获胜, 
            info.m_ScoreFirstWin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCOREFIRSTWIN]);
            // 13	获胜分数(会+-x%的随机), 
            info.m_ScoreWin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCOREWIN]);
            // 14	失败分数(会+-x%的随机), 
            info.m_ScoreLose = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORELOSE]);
            // 15	档位分数, 
            info.m_ScoreRank[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORERANK1]);
            // 16	档位1掉落, 
            info.m_RankDrop[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROP1]);
            // 17	档位1掉落预览, 
            info.m_RankDropPreview[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROPPREVIEW1]);
            // 18	档位分数, 
            info.m_ScoreRank[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORERANK2]);
            // 19	档位2掉落, 
            info.m_RankDrop[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROP2]);
            // 20	档位2掉落预览, 
            info.m_RankDropPreview[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROPPREVIEW2]);
            // 21	档位分数, 
            info.m_ScoreRank[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORERANK3]);
            // 22	档位3掉落, 
            info.m_RankDrop[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROP3]);
            // 23	档位3掉落预览, 
            info.m_RankDropPreview[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROPPREVIEW3]);
            // 24	档位分数, 
            info.m_ScoreRank[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORERANK4]);
            // 25	档位4掉落, 
            info.m_RankDrop[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROP4]);
            // 26	档位4掉落预览, 
            info.m_RankDropPreview[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROPPREVIEW4]);
            // 27	档位分数, 
            info.m_ScoreRank[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCORERANK5]);
            // 28	档位5掉落, 
            info.m_RankDrop[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROP5]);
            // 29	档位5掉落预览, 
            info.m_RankDropPreview[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKDROPPREVIEW5]);
            // 30	主题图标, 
            info.m_ThemeIcon = valuesList[(int)_ID.ID_THEMEICON];
            // 31	漫画名, 
            info.m_ComicName = valuesList[(int)_ID.ID_COMICNAME];
            // 32	技能描述, 
            info.m_SkillID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID]);
            // Reads cells 33, 34, 35 and 36 in order. The 4 here, the array length and
            // getRankSchemeNameCount must agree.
            for (int i = 0; i < 4; ++i)
            {
                info.m_RankScheme[i] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKSCHEME1 + i]);
            }
            // Cells 37 to 39 are text and are stored without conversion, each into slot 0 of its
            // array.
            info.m_RankTitle[0] = valuesList[(int)_ID.ID_RANKTITLE];
            info.m_RankDesc1[0] = valuesList[(int)_ID.ID_RANKDESC1];
            info.m_RankDesc2[0] = valuesList[(int)_ID.ID_RANKDESC2];
            // Reads cells 40 to 44. Because the row was checked to have 45 cells, i = 4 reaches
            // the last cell and no further.
            for (int i = 0; i < 5; ++i)
            {
                info.m_RankPrize[i] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RANKPRIZE1 + i]);
            }
            // At this point every field and array slot has been written. Cell 1 is the only cell
            // the method leaves unread.
            return info;
        }
    }
#endregion
};
