/*
 * Holds one hero's state, copied in by BuildFromProtoHero, and answers table lookups and attribute
 * values from it. The table getters key on m_HeroId and m_CurSkinId, so they give empty strings, 0
 * or -1 when those ids match no row. Attributes come in two layers. GetBaseAttrValue reads the
 * role base row, its extra attribute row and the growth row for the player's hero level.
 * GetRefixAttrValue sums the rows of the trait skill levels and lets AttrTool combine them with
 * that base, and GetAttrValue adds the two layers.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

namespace Games.LogicObj
{
    /// <summary>
    /// One hero of the player, from the _HERO sync message; looks and attributes come from the
    /// Tab_Hero, Tab_HeroSkinData and trait skill rows.
    /// </summary>
    public class Hero
    {
        private int m_HeroId = -1;
        private bool m_Unlocked = false;
        private bool m_Activate = false;
        private bool m_Firstshow = false;
        private int m_CurSkinId = -1;
        private int m_DyeColorID = -1;
        private int m_OrnamentEffectId = -1;
        private int m_TraitAwardFlag = 0;
        private int m_CurTalismanId = -1;
        private int[] m_SkillLevel = new int[0];
        /// <summary>
        /// Indexed by trait type. SetTraitSkillLevel grows it on demand, and GetTraitSkillLevel
        /// answers 0 past its end.
        /// </summary>
        private int[] m_TraitSkillLevel = new int[0];
        private List<int> m_SkinList = new List<int>();
        private List<int> m_Piece = new List<int>();
        /// <summary>
        /// Stays null until assigned through SkillOrder, because BuildFromProtoHero never sets it.
        /// </summary>
        private List<int> m_SkillOrder = null;
        /// <summary>
        /// Keyed by environment type, with the talisman skin id as the value.
        /// </summary>
        private Dictionary<int, int> m_CurTalismanSkin = new Dictionary<int, int>();
        private HangPieceSlot m_HangPieceSlot = new HangPieceSlot();

        public int HeroId { get { return m_HeroId; } }
        public bool Unlocked { get { return m_Unlocked; } set { m_Unlocked = value; } }
        public bool Activate { get { return m_Activate; } set { m_Activate = value; } }
        public bool Firstshow { get { return m_Firstshow; } set { m_Firstshow = value; } }
        public int CurSkinId { get { return m_CurSkinId; } set { m_CurSkinId = value; } }
        public int DyeColorID { get { return m_DyeColorID; } set { m_DyeColorID = value; } }
        public int OrnamentEffectId { get { return m_OrnamentEffectId; } set { m_OrnamentEffectId = value; } }
        public int TraitAwardFlag { get { return m_TraitAwardFlag; } set { m_TraitAwardFlag = value; } }
        public int CurTalismanId { get { return m_CurTalismanId; } set { m_CurTalismanId = value; } }
        /// <summary>
        /// Returns the live array, so writes through it change the hero. BuildFromProtoHero swaps
        /// in a new array, so a reference taken earlier keeps the old levels.
        /// </summary>
        public int[] SkillLevel { get { return m_SkillLevel; } }
        public int[] TraitSkillLevel { get { return m_TraitSkillLevel; } }
        /// <summary>
        /// The same list object is kept across rebuilds (cleared and refilled), so references to it
        /// stay current.
        /// </summary>
        public List<int> SkinList { get { return m_SkinList; } }
        public List<int> Piece { get { return m_Piece; } }
        public List<int> SkillOrder { get { return m_SkillOrder; } set { m_SkillOrder = value; } }
        /// <summary>
        /// Talisman skin per environment type.
        /// </summary>
        public Dictionary<int, int> CurTalismanSkin { get { return m_CurTalismanSkin; } }
        public HangPieceSlot HangPieceSlot { get { return m_HangPieceSlot; } }

        /// <summary>
        /// A null message leaves the hero unchanged. Otherwise every field listed here is
        /// overwritten, so a second call replaces the state rather than merging it.
        /// </summary>
        public void BuildFromProtoHero(_HERO hero)
        {
            if (hero == null)
            {
                return;
            }
            m_HeroId = hero.HeroId;
            m_Unlocked = hero.Unlocked;
            m_Activate = hero.Activated;
            m_Firstshow = hero.FirstShowHero;
            m_CurSkinId = hero.CurSkinId;
            m_DyeColorID = hero.DyeColorID;
            // Optional fields fall back to -1 when the message does not carry them.
            m_OrnamentEffectId = hero.has_OrnamentEffectID ? hero.OrnamentEffectID : -1;
            m_TraitAwardFlag = hero.TraitSkillAwardFlag;
            m_CurTalismanId = hero.has_CurTalismanId ? hero.CurTalismanId : -1;
            m_SkillLevel = hero.SkillLevel.ToArray();
            m_TraitSkillLevel = hero.TraitSkillLv.ToArray();
            m_SkinList.Clear();
            m_SkinList.AddRange(hero.SkinList);
            m_Piece.Clear();
            m_Piece.AddRange(hero.HeroPiece);

            // A list position becomes the environment type key. For example, a list [301, 302]
            // maps environment 0 to 301 and environment 1 to 302.
            m_CurTalismanSkin.Clear();
            for (int i = 0; i < hero.CurTalismanSkin.Count; i++)
            {
                m_CurTalismanSkin[i] = hero.CurTalismanSkin[i];
            }

            // The slot is emptied, then each hang piece id is fed in as an equip packet through
            // HandlePacket. This relies on m_HeroId being set above, since each packet carries it.
            m_HangPieceSlot.CleanUp();
            for (int i = 0; i < hero.HangPieceIdList.Count; i++)
            {
                GC_HANGPIECE_EQUIP equip = new GC_HANGPIECE_EQUIP();
                equip.heroId = m_HeroId;
                equip.hangpieceid = hero.HangPieceIdList[i];
                m_HangPieceSlot.HandlePacket(equip);
            }
        }

        #region 表格
        public Tab_Hero GetTable_Hero()
        {
            return TableManager.GetHeroByID(m_HeroId, 0);
        }

        /// <summary>
        /// The chosen skin, else the hero's default skin.
        /// </summary>
        public Tab_HeroSkinData GetTable_HeroSkinData()
        {
            // Looks up the chosen skin first. When m_CurSkinId finds no row, for example -1, it
            // falls back to the hero's DefaultSkin.
            Tab_HeroSkinData skin = TableManager.GetHeroSkinDataByID(m_CurSkinId, 0);
            if (skin != null)
            {
                return skin;
            }
            Tab_Hero tabHero = GetTable_Hero();
            return tabHero == null ? null : TableManager.GetHeroSkinDataByID(tabHero.DefaultSkin, 0);
        }

        public string GetName()
        {
            Tab_Hero tabHero = GetTable_Hero();
            return tabHero == null ? string.Empty : tabHero.Name;
        }

        /// <summary>
        /// Uses the skin's model id, then the role base row's CharModelID, and finally -1.
        /// </summary>
        public int GetCharModelId()
        {
            Tab_HeroSkinData skin = GetTable_HeroSkinData();
            if (skin != null)
            {
                return skin.CharModelId;
            }
            Tab_Hero tabHero = GetTable_Hero();
            if (tabHero == null)
            {
                return -1;
            }
            Tab_RoleBaseAttr roleBase = TableManager.GetRoleBaseAttrByID(tabHero.RoleBaseId, 0);
            return roleBase == null ? -1 : roleBase.CharModelID;
        }

        /// <summary>
        /// This and the three icon getters below give an empty string when no skin row is found.
        /// </summary>
        public string GetHeroIconAtlas()
        {
            Tab_HeroSkinData skin = GetTable_HeroSkinData();
            return skin == null ? string.Empty : skin.HeroAtlas;
        }

        public string GetHeroIcon()
        {
            Tab_HeroSkinData skin = GetTable_HeroSkinData();
            return skin == null ? string.Empty : skin.HeroIcon;
        }

        public string GetHeroHeadAtlas()
        {
            Tab_HeroSkinData skin = GetTable_HeroSkinData();
            return skin == null ? string.Empty : skin.HeroHeadAtlas;
        }

        public string GetHeroHeadIcon()
        {
            Tab_HeroSkinData skin = GetTable_HeroSkinData();
            return skin == null ? string.Empty : skin.HeroHeadIcon;
        }

        /// <summary>
        /// The talisman skin of the environment the scene is in; -1 without one.
        /// </summary>
        public int GetCurTalismanSkinId()
        {
            // With no environment manager or table, environment type 0 is used, so the skin stored
            // at key 0 applies.
            int nEnvType = 0;
            if (GameManager.EnvManager != null && GameManager.EnvManager.CurEvnTable != null)
            {
                nEnvType = GameManager.EnvManager.CurEvnTable.EnvirType;
            }
            int nSkinId;
            if (m_CurTalismanSkin.TryGetValue(nEnvType, out nSkinId))
            {
                return nSkinId;
            }
            return -1;
        }

        /// <summary>
        /// The share (in 1/10000) of the hero's attributes its cards receive.
        /// </summary>
        public int GetCardUp()
        {
            // Gives 0 when the hero row is missing.
            Tab_Hero tabHero = GetTable_Hero();
            return tabHero == null ? 0 : tabHero.CardUpPercent;
        }
        #endregion

        #region 特性
        public int GetTraitSkillLevel(int nTraitType)
        {
            // Out-of-range types answer 0, the same as an unlearned trait.
            if (nTraitType < 0 || nTraitType >= m_TraitSkillLevel.Length)
            {
                return 0;
            }
            return m_TraitSkillLevel[nTraitType];
        }

        public void SetTraitSkillLevel(int nTraitType, int nLevel)
        {
            // Negative types are ignored. A type past the end grows the array to type+1 with the
            // new slots at zero; for example, length 2 with type 4 becomes length 5, leaving slots
            // 2 and 3 at zero.
            if (nTraitType < 0)
            {
                return;
            }
            if (nTraitType >= m_TraitSkillLevel.Length)
            {
                System.Array.Resize(ref m_TraitSkillLevel, nTraitType + 1);
            }
            m_TraitSkillLevel[nTraitType] = nLevel;
        }

        /// <summary>
        /// The hero's trait growth: the levels of all its trait skills added up.
        /// </summary>
        public int GetTraitGrouth()
        {
            // An empty array sums to 0.
            int nGrouth = 0;
            for (int i = 0; i < m_TraitSkillLevel.Length; i++)
            {
                nGrouth += m_TraitSkillLevel[i];
            }
            return nGrouth;
        }

        public bool IsTraitAwardFlag(int nFlag)
        {
            // Only bits 0 to 31 exist. Without this check, C# masks int shift counts to five bits,
            // so a flag of 32 would test bit 0. For example, flag 3 is true when bit 8 of the mask
            // is set.
            if (nFlag < 0 || nFlag >= 32)
            {
                return false;
            }
            return (m_TraitAwardFlag & (1 << nFlag)) != 0;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Any missing row in the hero, role base and extra attribute chain gives 0.
        /// </summary>
        public int GetBaseAttrValue(AttrType type)
        {
            Tab_Hero tabHero = GetTable_Hero();
            if (tabHero == null)
            {
                return 0;
            }
            Tab_RoleBaseAttr roleBase = TableManager.GetRoleBaseAttrByID(tabHero.RoleBaseId, 0);
            if (roleBase == null)
            {
                return 0;
            }
            Tab_RoleAttrEx attrEx = TableManager.GetRoleAttrExByID(roleBase.AttrExID, 0);
            if (attrEx == null)
            {
                return 0;
            }

            // The level comes from the player's hero data and is shared by all heroes, defaulting
            // to 1. A missing growth row drops the growth part to 0.
            int nLevel = 1;
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
            {
                nLevel = GameManager.PlayerDataPool.PlayerHeroData.Level;
            }
            Tab_RoleAttrGrowUpHero growUp = TableManager.GetRoleAttrGrowUpHeroByID(nLevel, 0);

            switch (type)
            {
                case AttrType.MaxHP:
                    // Rates are in 1/10000. For example, MaxHP 1000 with growth 500 at rate 5000
                    // gives 1000 + floor(500 × 0.5) = 1250.
                    return attrEx.MaxHP + (growUp == null ? 0 : Mathf.FloorToInt(growUp.MaxHP * (attrEx.MaxHPRate / 10000f)));
                case AttrType.Attack:
                    return attrEx.Attack + (growUp == null ? 0 : Mathf.FloorToInt(growUp.Attack * (attrEx.AttackRate / 10000f)));
                case AttrType.Defense:
                    return attrEx.Defense + (growUp == null ? 0 : Mathf.FloorToInt(growUp.Defence * (attrEx.DefenceRate / 10000f)));
                case AttrType.Speed:
                    // Speed, crit and impact values do not grow with level.
                    return attrEx.Speed;
                case AttrType.CritChance:
                    return attrEx.CritChance;
                case AttrType.CritEffect:
                    // The table value is offset by 5000; for example, 2000 becomes 7000.
                    return 5000 + attrEx.CritEffect;
                case AttrType.ImpactChance:
                    return attrEx.ImpactChance;
                case AttrType.ImpactResist:
                    return attrEx.ImpactResist;
            }
            // Types not listed give 0.
            return 0;
        }

        /// <summary>
        /// What the hero's trait skill levels add to one attribute.
        /// </summary>
        public int GetRefixAttrValue(AttrType type)
        {
            // Percent, flat and final parts are summed over every learned trait skill before being
            // applied once.
            int nPercent = 0, nAdd = 0, nFinal = 0;
            for (int i = 0; i < m_TraitSkillLevel.Length; i++)
            {
                // Levels of zero or less are treated as not learned and skipped.
                if (m_TraitSkillLevel[i] <= 0)
                {
                    continue;
                }
                // The row id keeps the level in its last two digits. For example, skill 1203 at
                // level 5 gives 120305, so this only holds for levels under 100.
                int nLevelId = HeroTraitTool.ToTraitSkillId(m_HeroId, i) * 100 + m_TraitSkillLevel[i];
                Tab_TraitSkillLevel tabLevel = TableManager.GetTraitSkillLevelByID(nLevelId, 0);
                if (tabLevel == null)
                {
                    continue;
                }
                switch (type)
                {
                    case AttrType.MaxHP:
                        nPercent += tabLevel.MaxHPPercent; nAdd += tabLevel.MaxHPAdd; nFinal += tabLevel.MaxHPFinal;
                        break;
                    case AttrType.Attack:
                        nPercent += tabLevel.AttackPercent; nAdd += tabLevel.AttackAdd; nFinal += tabLevel.AttackFinal;
                        break;
                    case AttrType.Defense:
                        nPercent += tabLevel.DefencePercent; nAdd += tabLevel.DefenceAdd; nFinal += tabLevel.DefenceFinal;
                        break;
                    case AttrType.Speed:
                        nPercent += tabLevel.SpeedPercent; nAdd += tabLevel.SpeedAdd; nFinal += tabLevel.SpeedFinal;
                        break;
                    // Crit and impact types only take flat adds.
                    case AttrType.CritChance:
                        nAdd += tabLevel.CritChanceAdd;
                        break;
                    case AttrType.CritEffect:
                        nAdd += tabLevel.CritEffectAdd;
                        break;
                    case AttrType.ImpactChance:
                        nAdd += tabLevel.ImpactChanceAdd;
                        break;
                    case AttrType.ImpactResist:
                        nAdd += tabLevel.ImpactResistAdd;
                        break;
                }
            }
            int nBase = GetBaseAttrValue(type);
            // Returns only the bonus: AttrTool's combined value minus the base.
            return AttrTool.GetAttrValue(nBase, nPercent, nAdd, nFinal) - nBase;
        }

        /// <summary>
        /// Base plus that bonus equals AttrTool's combined value. The base is computed twice along
        /// the way.
        /// </summary>
        public int GetAttrValue(AttrType type)
        {
            return GetBaseAttrValue(type) + GetRefixAttrValue(type);
        }
        #endregion
    }
}
