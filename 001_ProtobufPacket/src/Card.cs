/*
 * A Card is filled from a _CARD sync message by BuildFromProtoCard and written back by
 * BuildProtoCard; CopyFrom copies another card by running its values through a fresh message.
 * Almost every derived value starts from GetTable_Card, keyed by CardId, and from the stage row
 * that the awakening count picks in it, so CardId and Awakening must be set before the skill, skin
 * or attribute methods are used. Levels and experience are priced by the star tables at the
 * current star. Skills come from the stage row's slots, with per-slot levels in SkillLevel, and
 * shown attributes are CardTool's base values plus what the orbment adds.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// One card the player holds (or a card built for display). Values come from the _CARD sync
/// message; everything derived (level cap, skills, skin, attributes) is read from the Tab_* rows.
/// </summary>
public class Card
{
    // the values of Games.GlobeDefine.CardClass (Exp, Skill); a pet takes the class that it leaves free
    public enum CLASS_TYPE
    {
        NORMAL = 0,
        PET = 1,
        /// <summary>
        /// GetTotalExp prices a card of this class by its growth experience row.
        /// </summary>
        MATERIAL = 2,
        /// <summary>
        /// IsSkillUpCard accepts a card with a different id only when it has this class.
        /// </summary>
        SKILL = 3,
    }

    public enum CardClass
    {
        /// <summary>
        /// Compared with the table's ClassId in IsBattleCard; it shares the value 0 with
        /// CLASS_TYPE.NORMAL.
        /// </summary>
        Hero = 0,
    }

    public enum RARE_TYPE
    {
        NORMAL = 1,
        GREAT = 2,
        MORE_GREAT = 3,
        BEST = 4,
    }

    public enum STAR_TYPE
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5,
        Complete = 6,
    }

    /// <summary>
    /// ulong.MaxValue is the guid of a card that no sync message has filled; IsValid does not look
    /// at it.
    /// </summary>
    private ulong m_Guid = ulong.MaxValue;
    private int m_CardId = -1;
    private int m_Exp = 0;
    private int m_Level = 1;
    private int m_Star = 1;
    private int m_Awakening = 0;
    private int m_AwakeningSkill = -1;
    /// <summary>
    /// Empty until InitSkillLevel or a sync message fills it, with one level per skill slot of the
    /// stage row.
    /// </summary>
    private int[] m_SkillLevel = new int[0];
    private long m_CreateTime = 0;
    private long m_LastBattleTime = 0;
    private bool m_Locked = false;
    private int m_CurSkinId = -1;
    private int m_DyeColorID = -1;
    private int m_OrnamentEffectId = -1;
    private bool m_IsBaby = false;
    /// <summary>
    /// Kept for the card's whole life: CleanUp and BuildFromProtoCard empty it in place rather than
    /// replace it.
    /// </summary>
    private Orbment m_Orbment = new Orbment();
    private Intimacy m_Intimacy;

    public Card()
    {
        // Intimacy takes the card itself; CleanUp then builds a fresh one again, so both
        // constructors end with a new Intimacy.
        m_Intimacy = new Intimacy(this);
        CleanUp();
    }

    /// <summary>
    /// A display card of the given table id: level 1, star 1, the skills of its first stage.
    /// </summary>
    public Card(int nCardId) : this()
    {
        // Set before InitSkillLevel, which reads the skill slots from this id's first stage row
        // because Awakening is still 0.
        m_CardId = nCardId;
        InitSkillLevel(null);
    }

    /// <summary>
    /// Puts every field back to the constructor's values; the orbment is emptied in place and the
    /// intimacy is replaced.
    /// </summary>
    public void CleanUp()
    {
        m_Guid = ulong.MaxValue;
        m_CardId = -1;
        m_Exp = 0;
        m_Level = 1;
        m_Star = 1;
        m_Awakening = 0;
        m_AwakeningSkill = -1;
        m_SkillLevel = new int[0];
        m_CreateTime = 0;
        m_LastBattleTime = 0;
        m_Locked = false;
        m_CurSkinId = -1;
        m_DyeColorID = -1;
        m_OrnamentEffectId = -1;
        m_IsBaby = false;
        m_Orbment.CleanUp();
        m_Intimacy = new Intimacy(this);
    }

    public bool IsValid()
    {
        // An id that is set but has no Tab_Card row also counts as invalid.
        return m_CardId != -1 && GetTable_Card() != null;
    }

    #region 属性
    public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
    public int CardId { get { return m_CardId; } set { m_CardId = value; } }
    public int Exp { get { return m_Exp; } set { m_Exp = value; } }
    public int Level { get { return m_Level; } set { m_Level = value; } }
    public int Star { get { return m_Star; } set { m_Star = value; } }
    public int Awakening { get { return m_Awakening; } set { m_Awakening = value; } }
    public int AwakeningSkill { get { return m_AwakeningSkill; } set { m_AwakeningSkill = value; } }
    /// <summary>
    /// Returns the array itself, so a caller that writes into it changes the card's levels.
    /// </summary>
    public int[] SkillLevel { get { return m_SkillLevel; } }
    public long CreateTime { get { return m_CreateTime; } }
    public long LastBattleTime { get { return m_LastBattleTime; } }
    public bool Locked { get { return m_Locked; } }
    public int CurSkinId { get { return m_CurSkinId; } set { m_CurSkinId = value; } }
    public int DyeColorID { get { return m_DyeColorID; } set { m_DyeColorID = value; } }
    public int OrnamentEffectId { get { return m_OrnamentEffectId; } set { m_OrnamentEffectId = value; } }
    public bool IsBaby { get { return m_IsBaby; } }
    public Orbment Orbment { get { return m_Orbment; } }
    public Intimacy Intimacy { get { return m_Intimacy; } }

    /// <summary>
    /// Only hero-class cards go into battle; material, skill and pet cards do not.
    /// </summary>
    public bool IsBattleCard
    {
        // GetClassId gives -1 when the table row is missing, so such a card is not a battle card.
        get { return GetClassId() == (int)CardClass.Hero; }
    }
    #endregion

    #region 协议
    public void BuildFromProtoCard(_CARD card, GC_CARD_UPDATE.UPDATETYPE type = GC_CARD_UPDATE.UPDATETYPE.NONE)
    {
        if (card == null)
        {
            return;
        }

        m_Guid = card.Guid;
        m_CardId = card.CardId;
        m_Exp = card.Exp;
        m_Level = card.Level;
        m_Star = card.Star;
        m_Awakening = card.Awakening;
        m_CreateTime = card.CreateTime;
        m_LastBattleTime = card.LastBattleTime;
        m_Locked = card.Locked;
        // An optional field the message leaves out becomes -1, the same value CleanUp sets.
        m_CurSkinId = card.has_CurSkinId ? card.CurSkinId : -1;
        m_DyeColorID = card.DyeColorID;
        m_AwakeningSkill = card.has_AwakeningSkill ? card.AwakeningSkill : -1;
        m_OrnamentEffectId = card.has_OrnamentEffectID ? card.OrnamentEffectID : -1;
        m_IsBaby = card.IsBaby;
        // Runs after CardId and Awakening are set, because an empty list falls back to the stage
        // row these two pick.
        InitSkillLevel(card.SkillLevel);

        // Emptied first so a message without an orbment leaves no quartz from the card's earlier
        // state.
        m_Orbment.CleanUp();
        if (card.Orbment != null)
        {
            m_Orbment.BuildFromProtoOrbment(card.Orbment);
        }

        m_Intimacy.BuildFromProtoIntimacy(card);
    }

    public void BuildProtoCard(_CARD card)
    {
        if (card == null)
        {
            return;
        }

        card.Guid = m_Guid;
        card.CardId = m_CardId;
        card.Exp = m_Exp;
        card.Level = m_Level;
        card.Star = m_Star;
        card.Awakening = m_Awakening;
        // Cleared first so a reused message does not keep the levels of an earlier card.
        card.SkillLevel.Clear();
        card.SkillLevel.AddRange(m_SkillLevel);
        card.CreateTime = m_CreateTime;
        card.LastBattleTime = m_LastBattleTime;
        card.Locked = m_Locked;
        card.CurSkinId = m_CurSkinId;
        card.DyeColorID = m_DyeColorID;
        card.AwakeningSkill = m_AwakeningSkill;
        card.OrnamentEffectID = m_OrnamentEffectId;
        card.IsBaby = m_IsBaby;
        card.IntimacyLevel = m_Intimacy.IntimacyLevel;
        card.ActivateIntimacyTitle = m_Intimacy.ActivateIntimacyTitle;

        // A fresh orbment message replaces whatever the target held.
        _ORBMENT orbment = new _ORBMENT();
        m_Orbment.BuildProtoOrbment(orbment);
        card.Orbment = orbment;

        m_Intimacy.BuildProtoIntimacy(card);
    }

    public void CopyFrom(Card card)
    {
        if (card == null)
        {
            return;
        }

        // The round trip copies the fields that BuildProtoCard writes and BuildFromProtoCard
        // reads.
        _CARD proto = new _CARD();
        card.BuildProtoCard(proto);
        BuildFromProtoCard(proto);
        // The intimacy is then copied straight from the other card, after BuildFromProtoCard has
        // rebuilt it from the message.
        m_Intimacy.CopyForm(card.Intimacy);
    }

    /// <summary>
    /// The skill levels of the sync message; a card with none (a display card) gets level 1 for
    /// each skill its stage row names.
    /// </summary>
    private void InitSkillLevel(List<int> skillLevel)
    {
        // A null or empty list takes the table path below.
        if (skillLevel != null && skillLevel.Count > 0)
        {
            m_SkillLevel = skillLevel.ToArray();
            return;
        }

        List<int> levels = new List<int>();
        Tab_RoleBaseAttr roleBase = GetTable_RoleBaseAttr();
        if (roleBase != null)
        {
            for (int i = 0; i < roleBase.getSkillCount(); i++)
            {
                if (roleBase.GetSkillbyIndex(i) == -1)
                {
                    // Stops at the first empty slot: skills 101, 102, -1, 104 give levels [1, 1],
                    // and the fourth slot gets none.
                    break;
                }
                levels.Add(1);
            }
        }
        m_SkillLevel = levels.ToArray();
    }
    #endregion

    #region 表格
    public Tab_Card GetTable_Card()
    {
        return TableManager.GetCardByID(m_CardId, 0);
    }

    private Tab_RoleBaseAttr GetTable_RoleBaseAttr()
    {
        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            return null;
        }
        // The awakening count is the column index: awakening 2 reads the third stage id.
        return TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(m_Awakening), 0);
    }

    /// <summary>
    /// The skin shown: the chosen one, else the awakened skin at max awakening, else the default.
    /// </summary>
    private Tab_CardSkinData GetTable_CardSkinData()
    {
        // An id with no skin row falls through to the table's skins; CleanUp leaves -1 here.
        Tab_CardSkinData skin = TableManager.GetCardSkinDataByID(m_CurSkinId, 0);
        if (skin != null)
        {
            return skin;
        }

        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            return null;
        }

        // The awakened skin needs a set column and full awakening; if its row is missing, the
        // default skin is used.
        if (tabCard.AwakeningSkin != -1 && m_Awakening >= GetMaxAwakening())
        {
            skin = TableManager.GetCardSkinDataByID(tabCard.AwakeningSkin, 0);
            if (skin != null)
            {
                return skin;
            }
        }
        return TableManager.GetCardSkinDataByID(tabCard.DefaultSkin, 0);
    }

    public Tab_CardExtend GetTable_CardExtend()
    {
        Tab_CardSkinData skin = GetTable_CardSkinData();
        if (skin == null)
        {
            return null;
        }
        // The extend row comes from the skin in use, so a chosen skin can change the voice name
        // GetCVName returns.
        return TableManager.GetCardExtendByID(skin.CardExtendId, 0);
    }

    public Tab_CardIntimacyGift GetTableGift()
    {
        return TableManager.GetCardIntimacyGiftByID(m_CardId, 0);
    }

    public Tab_CardIntimacyAward GetTab_CardIntimacyAward()
    {
        return TableManager.GetCardIntimacyAwardByID(m_CardId, 0);
    }

    public Tab_CardStory GetTab_CardStory()
    {
        return TableManager.GetCardStoryByID(m_CardId, 0);
    }

    public int GetClassId()
    {
        Tab_Card tabCard = GetTable_Card();
        // -1 when the card has no table row.
        return tabCard == null ? -1 : tabCard.ClassId;
    }

    public int GetRare()
    {
        return CardTool.GetRare(m_CardId);
    }

    public int GetEnvironmentType()
    {
        Tab_Card tabCard = GetTable_Card();
        return tabCard == null ? -1 : tabCard.EnvironmentType;
    }

    public int GetRoleBaseId()
    {
        Tab_Card tabCard = GetTable_Card();
        // The role row id of the current stage, the same one GetTable_RoleBaseAttr looks up.
        return tabCard == null ? -1 : tabCard.GetRoleBaseIDStepbyIndex(m_Awakening);
    }

    public int GetGrowthFakeObjId()
    {
        Tab_Card tabCard = GetTable_Card();
        return tabCard == null ? -1 : tabCard.GrowthFakeObjId;
    }

    public string GetName()
    {
        return CardTool.GetName(m_CardId, m_Awakening);
    }

    public string GetCVName()
    {
        Tab_CardExtend extend = GetTable_CardExtend();
        if (extend != null)
        {
            return extend.CVName;
        }
        return CardTool.GetCardDefaultCVName(m_CardId);
    }

    public int GetCharModelId()
    {
        Tab_CardSkinData skin = GetTable_CardSkinData();
        if (skin != null)
        {
            // The skin's model comes first; without a skin row the stage row's model is used, and
            // -1 when neither row exists.
            return skin.CharModelId;
        }
        Tab_RoleBaseAttr roleBase = GetTable_RoleBaseAttr();
        return roleBase == null ? -1 : roleBase.CharModelID;
    }

    public string GetHeadIcon()
    {
        return CardLoveLogic.GetHeadIcon(m_CardId, m_CurSkinId, m_Awakening);
    }

    public void SetLittleHeadIcon(UISprite sprite)
    {
        if (sprite == null)
        {
            return;
        }
        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            // A card without a table row shows no sprite.
            sprite.spriteName = string.Empty;
            return;
        }
        Tab_CardSkinData skin = GetTable_CardSkinData();
        if (skin != null)
        {
            AssetManager.SetSprite(sprite, skin.LittleAtlas, skin.LittleIcon);
        }
        else
        {
            // Without a skin row, the icon comes from the card row's columns for the current
            // awakening.
            AssetManager.SetSprite(sprite, tabCard.GetLittleAtlasbyIndex(m_Awakening), tabCard.GetLittleIconbyIndex(m_Awakening));
        }
    }

    /// <summary>
    /// A card has an appearance page when its table lists a skin besides the default one.
    /// </summary>
    public bool IsHaveAppearance()
    {
        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            return false;
        }
        // Looks only at the first row of each skin group: a group of this card whose id differs
        // from the default skin is enough.
        foreach (KeyValuePair<int, List<Tab_CardSkinData>> pair in TableManager.GetCardSkinData())
        {
            if (pair.Value == null || pair.Value.Count <= 0 || pair.Value[0] == null)
            {
                continue;
            }
            if (pair.Value[0].CardId == m_CardId && pair.Value[0].Id != tabCard.DefaultSkin)
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 等级 星级 觉醒
    /// <summary>
    /// The level cap of the current star; 0 when the star has no row.
    /// </summary>
    public int GetLevelMax()
    {
        Tab_CardStar tabStar = TableManager.GetCardStarByID(m_Star, 0);
        // 0 when the star has no row, so IsLevelMax then holds at any level.
        return tabStar == null ? 0 : tabStar.LevelMax;
    }

    public int GetNextLevelMax()
    {
        Tab_CardStar tabStar = TableManager.GetCardStarByID(m_Star + 1, 0);
        // At the top star there is no next row, so the current cap is returned and both caps
        // match.
        return tabStar == null ? GetLevelMax() : tabStar.LevelMax;
    }

    /// <summary>
    /// The level cap of the highest star the star table holds.
    /// </summary>
    public int GetCardFullStarMaxLevel()
    {
        int nLevelMax = GetLevelMax();
        // Walks the stars upward until a row is missing: from star 3 with rows up to star 6, the
        // cap of star 6 is returned.
        for (int nStar = m_Star + 1; ; nStar++)
        {
            Tab_CardStar tabStar = TableManager.GetCardStarByID(nStar, 0);
            if (tabStar == null)
            {
                break;
            }
            nLevelMax = tabStar.LevelMax;
        }
        return nLevelMax;
    }

    public bool IsLevelMax()
    {
        return m_Level >= GetLevelMax();
    }

    public bool IsStarMax()
    {
        // The top star is the one with no row for the star after it.
        return TableManager.GetCardStarByID(m_Star + 1, 0) == null;
    }

    /// <summary>
    /// Experience one level needs at the current star (stars from 1 read index 0); 0 without a row.
    /// </summary>
    private int GetLevelUpNeedExp(int nLevel)
    {
        Tab_CardLevel tabLevel = TableManager.GetCardLevelByID(nLevel, 0);
        if (tabLevel == null)
        {
            return 0;
        }
        // Star 1 reads column 0 and star 2 reads column 1; a negative table value counts as 0.
        int nNeed = tabLevel.GetExpNeedbyIndex(m_Star - 1);
        return nNeed < 0 ? 0 : nNeed;
    }

    public int GetExp_UIShow()
    {
        return m_Exp;
    }

    public int GetLevelUpNeedExp_UIShow()
    {
        return GetLevelUpNeedExp(m_Level);
    }

    /// <summary>
    /// Experience still missing to reach the level cap of the current star.
    /// </summary>
    public int GetLevelMaxNeedExp()
    {
        int nNeed = 0;
        // GetLevelMax is read again on every pass of this loop.
        for (int nLevel = m_Level; nLevel < GetLevelMax(); nLevel++)
        {
            nNeed += GetLevelUpNeedExp(nLevel);
        }
        // Example: level 8, cap 10, levels 8 and 9 needing 100 and 120, exp 30, gives 220 - 30 =
        // 190. At the cap the sum is 0 and the result is clamped to 0.
        nNeed -= m_Exp;
        return nNeed < 0 ? 0 : nNeed;
    }

    /// <summary>
    /// Experience this card gives when used as material: a material card gives its growth row's
    /// value, any other card its table value plus all experience it has gained.
    /// </summary>
    public int GetTotalExp()
    {
        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            return 0;
        }

        // A material card without a growth row falls through to the sum below.
        if (tabCard.ClassId == (int)CLASS_TYPE.MATERIAL)
        {
            Tab_CardGrowthExp growthExp = TableManager.GetCardGrowthExpByID(tabCard.SubClassId, 0);
            if (growthExp != null)
            {
                return growthExp.Exp;
            }
        }

        // Every past level is priced at the current star's column. Example: table exp 50, level 3,
        // exp 20, levels 1 and 2 needing 10 and 15, gives 50 + 20 + 10 + 15 = 95.
        int nExp = tabCard.Exp + m_Exp;
        for (int nLevel = 1; nLevel < m_Level; nLevel++)
        {
            nExp += GetLevelUpNeedExp(nLevel);
        }
        return nExp;
    }

    /// <summary>
    /// Index of the last filled awakening stage before the first -1.
    /// </summary>
    public int GetMaxAwakening()
    {
        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            return 0;
        }
        int nMax = 0;
        // Columns a, b, c, -1 give 2; a row whose first column is -1 gives 0, the same as a card
        // with one stage.
        for (int i = 0; i < tabCard.getRoleBaseIDStepCount(); i++)
        {
            if (tabCard.GetRoleBaseIDStepbyIndex(i) == -1)
            {
                break;
            }
            nMax = i;
        }
        return nMax;
    }

    /// <summary>
    /// Cards in an offline mission or bound by card love are busy: they can't be used as material.
    /// </summary>
    public bool IsLogicLock(bool bTips = false)
    {
        bool bLock = false;
        if (GameManager.PlayerDataPool != null)
        {
            // The offline mission is checked first; either lock alone is enough.
            if (GameManager.PlayerDataPool.OfflineMissions != null && GameManager.PlayerDataPool.OfflineMissions.Contains(m_Guid))
            {
                bLock = true;
            }
            else if (GameManager.PlayerDataPool.CardLoveBag != null && GameManager.PlayerDataPool.CardLoveBag.IsCardLoveBond(m_Guid))
            {
                bLock = true;
            }
        }
        if (bLock && bTips)
        {
            // The notice is shown only when the card is locked and the caller asked for tips.
            Utils.CenterNotice(5226);
        }
        return bLock;
    }

    public long GetCombatEffectiveness()
    {
        long nValue = 0;
        // Integer weights: MaxHP 5000 adds 1000, attack 300 and defense 200 add themselves, speed
        // 110 adds 220, and crit 1500, impact 200 and resist 300 add 2000 / 100 = 20, for a total
        // of 1740.
        nValue += GetAttrValue(AttrType.MaxHP) / 5;
        nValue += GetAttrValue(AttrType.Attack);
        nValue += GetAttrValue(AttrType.Defense);
        nValue += GetAttrValue(AttrType.Speed) * 2;
        nValue += (GetAttrValue(AttrType.CritChance) + GetAttrValue(AttrType.ImpactChance) + GetAttrValue(AttrType.ImpactResist)) / 100;
        return nValue;
    }
    #endregion

    #region 技能
    /// <summary>
    /// The first-level skill id of a slot at the current stage, without the awakening skill.
    /// </summary>
    private int GetFirstSkillId(int nIndex)
    {
        Tab_RoleBaseAttr roleBase = GetTable_RoleBaseAttr();
        // -1 for a missing row or for a slot outside the stage row's skill columns.
        if (roleBase == null || nIndex < 0 || nIndex >= roleBase.getSkillCount())
        {
            return -1;
        }
        return roleBase.GetSkillbyIndex(nIndex);
    }

    public Tab_SkillEx GetFirstSkillEx(int nIndex)
    {
        return TableManager.GetSkillExByID(GetFirstSkillId(nIndex), 0);
    }

    private int GetSkillLevel(int nIndex)
    {
        // A slot outside the array reads as level 1.
        if (nIndex < 0 || nIndex >= m_SkillLevel.Length)
        {
            return 1;
        }
        return m_SkillLevel[nIndex];
    }

    public int GetOriginSkillId(int nIndex)
    {
        int nFirst = GetFirstSkillId(nIndex);
        if (nFirst == -1)
        {
            return -1;
        }
        // The slot's level picks the level row of its first skill.
        return CardTool.GetSkillExLevelId(nFirst, GetSkillLevel(nIndex));
    }

    /// <summary>
    /// The skill of a slot at its level. With bAwakening, the slot the awakening replaces takes the
    /// chosen awakening skill once the card is fully awakened.
    /// </summary>
    public int GetCurSkillExId(int nIndex, bool bAwakening = false)
    {
        // All four conditions must hold; otherwise the slot's own skill at its level is used, even
        // for a fully awakened card.
        if (bAwakening && IsAwakeningSkillSlot(nIndex) && m_Awakening >= GetMaxAwakening() && m_AwakeningSkill != -1)
        {
            return CardTool.GetSkillExLevelId(m_AwakeningSkill, GetSkillLevel(nIndex));
        }
        return GetOriginSkillId(nIndex);
    }

    public Tab_SkillEx GetCurSkillEx(int nIndex)
    {
        // Always asks for the awakening skill, so the chosen one shows wherever it applies.
        return TableManager.GetSkillExByID(GetCurSkillExId(nIndex, true), 0);
    }

    private Tab_SkillBase GetCurSkillBase(int nIndex)
    {
        Tab_SkillEx skillEx = GetCurSkillEx(nIndex);
        if (skillEx == null)
        {
            // If the current skill id has no row, the slot's first-level row still gives the base
            // skill.
            skillEx = GetFirstSkillEx(nIndex);
        }
        return skillEx == null ? null : TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
    }

    public string GetSkillIcon(int nIndex)
    {
        Tab_SkillBase skillBase = GetCurSkillBase(nIndex);
        return skillBase == null ? string.Empty : skillBase.Icon;
    }

    public string GetSkillName(int nIndex)
    {
        Tab_SkillBase skillBase = GetCurSkillBase(nIndex);
        return skillBase == null ? string.Empty : skillBase.Name;
    }

    public bool IsHaveSkill(int nIndex)
    {
        // The slot needs both a level entry and a skill in the table.
        return nIndex >= 0 && nIndex < m_SkillLevel.Length && GetFirstSkillEx(nIndex) != null;
    }

    private bool IsAwakeningSkillSlot(int nIndex)
    {
        Tab_Card tabCard = GetTable_Card();
        // ReplaceSkillPos counts from 1: slot index 2 matches position 3.
        return tabCard != null && nIndex + 1 == tabCard.ReplaceSkillPos;
    }

    /// <summary>
    /// True only when every awakening skill column of the card is filled.
    /// </summary>
    public bool IsHaveMultiAwakeningSkill()
    {
        Tab_Card tabCard = GetTable_Card();
        if (tabCard == null)
        {
            return false;
        }
        // With no awakening skill columns, the loop never runs and the result is true.
        for (int i = 0; i < tabCard.getAwakeningSkillCount(); i++)
        {
            if (tabCard.GetAwakeningSkillbyIndex(i) == -1)
            {
                return false;
            }
        }
        return true;
    }

    public bool IsSkillCanChangeAwakening(int nIndex)
    {
        return IsAwakeningSkillSlot(nIndex) && IsHaveMultiAwakeningSkill();
    }

    private int GetSkillMaxLevel(int nIndex)
    {
        // The cap comes from the base row of the slot's first skill; 0 when either row is missing.
        Tab_SkillEx skillEx = GetFirstSkillEx(nIndex);
        if (skillEx == null)
        {
            return 0;
        }
        Tab_SkillBase skillBase = TableManager.GetSkillBaseByID(skillEx.BaseID, 0);
        return skillBase == null ? 0 : skillBase.MaxLevel;
    }

    /// <summary>
    /// How many skill levels the card can still gain, summed over its skills.
    /// </summary>
    public int GetSkillCanLevelUpCount()
    {
        int nCount = 0;
        for (int i = 0; i < m_SkillLevel.Length; i++)
        {
            if (!IsHaveSkill(i))
            {
                continue;
            }
            // Levels at or above the cap add nothing: cap 5 with levels 3, 5 and 6 gives 2 + 0 + 0
            // = 2.
            int nLeft = GetSkillMaxLevel(i) - m_SkillLevel[i];
            if (nLeft > 0)
            {
                nCount += nLeft;
            }
        }
        return nCount;
    }

    public bool IsAllSkillMax()
    {
        return GetSkillCanLevelUpCount() <= 0;
    }

    /// <summary>
    /// A copy of the same card raises a skill, and so does a skill card whose growth rarity is not
    /// below this card's rarity.
    /// </summary>
    public bool IsSkillUpCard(Card material)
    {
        if (material == null || !material.IsValid())
        {
            return false;
        }
        // A copy of the same card qualifies even when it is not a skill card.
        if (material.CardId == m_CardId)
        {
            return true;
        }
        if (material.GetClassId() != (int)CLASS_TYPE.SKILL)
        {
            return false;
        }
        // The skill card's SubClassId keys its growth row, whose rarity is compared with this
        // card's rarity.
        Tab_CardGrowthSkill growthSkill = TableManager.GetCardGrowthSkillByID(material.GetTable_Card().SubClassId, 0);
        return growthSkill != null && growthSkill.Rare >= GetRare();
    }

    public bool IsCanSkillUp(Card material)
    {
        return IsSkillUpCard(material) && !IsAllSkillMax();
    }
    #endregion

    #region 亲密度
    public int GetIntimacyLevel()
    {
        return m_Intimacy.IntimacyLevel;
    }

    public int GetIntimacyExp()
    {
        return m_Intimacy.IntimacyExp;
    }

    public bool IsHaveIntimacy()
    {
        // Only battle cards with an intimacy award row have intimacy.
        return IsBattleCard && GetTab_CardIntimacyAward() != null;
    }

    public bool IsIntimacyLevelMax()
    {
        return GetIntimacyLevel() >= Intimacy.IntimacyMaxLevel;
    }

    /// <summary>
    /// Total experience the level after nLevel requires; -1 at the top level.
    /// </summary>
    public int GetNextIntimacyLvExp(int nLevel)
    {
        if (nLevel >= Intimacy.IntimacyMaxLevel)
        {
            return -1;
        }
        Tab_CardIntimacyLevel tabLevel = TableManager.GetCardIntimacyLevelByID(nLevel + 1, 0);
        // The Require of the next level's row; -1 when that row is missing.
        return tabLevel == null ? -1 : tabLevel.Require;
    }

    public bool IsIntimacyCanLevelUp()
    {
        if (!IsHaveIntimacy() || IsIntimacyLevelMax())
        {
            return false;
        }
        int nNeed = GetNextIntimacyLvExp(GetIntimacyLevel());
        // A requirement of 0 or less, or the -1 at the top level, never allows a level up.
        return nNeed > 0 && GetIntimacyExp() >= nNeed;
    }

    /// <summary>
    /// A story line of the card that its intimacy has unlocked and that isn't finished yet (with
    /// checkClicked, only one the player hasn't opened).
    /// </summary>
    public bool HasNewStory(bool checkClicked)
    {
        Tab_CardIntimacyAward award = GetTab_CardIntimacyAward();
        if (award == null || GameManager.PlayerDataPool == null)
        {
            return false;
        }
        // Runs over the shorter of the two columns, so a line id without an unlock level is never
        // checked.
        for (int i = 0; i < award.getStoryLineIDCount() && i < award.getUnLockStoryLineCount(); i++)
        {
            int nLineId = award.GetStoryLineIDbyIndex(i);
            // Line ids outside the status list are skipped.
            if (nLineId < 0 || nLineId >= GameManager.PlayerDataPool.m_nStoryLineStatusList.Length)
            {
                continue;
            }
            if (GetIntimacyLevel() < award.GetUnLockStoryLinebyIndex(i))
            {
                continue;
            }
            StoryLineStatus status = GameManager.PlayerDataPool.m_nStoryLineStatusList[nLineId];
            // A line with no status entry counts as unfinished.
            if (status != null && status.m_nFin > 0)
            {
                continue;
            }
            if (checkClicked && PlayerPreferenceData.IsClickedCardStory(nLineId))
            {
                continue;
            }
            return true;
        }
        return false;
    }
    #endregion

    #region 战斗属性
    public float GetGrowUpValue(AttrType type)
    {
        Tab_RoleBaseAttr roleBase = GetTable_RoleBaseAttr();
        if (roleBase == null)
        {
            return 0.0f;
        }
        Tab_RoleAttrEx attrEx = TableManager.GetRoleAttrExByID(roleBase.AttrExID, 0);
        if (attrEx == null)
        {
            return 0.0f;
        }
        switch (type)
        {
            case AttrType.Attack:
                // Rates are stored in ten-thousandths and speed in hundredths: AttackRate 12500
                // gives 1.25 and Speed 150 gives 1.5; any other attribute gives 0.
                return attrEx.AttackRate / 10000.0f;
            case AttrType.Defense:
                return attrEx.DefenceRate / 10000.0f;
            case AttrType.MaxHP:
                return attrEx.MaxHPRate / 10000.0f;
            case AttrType.Speed:
                return attrEx.Speed / 100.0f;
        }
        return 0.0f;
    }

    public int GetBaseAttrValue(AttrType type)
    {
        // Level, star and awakening all feed the base value.
        return CardTool.GetBaseAttrValue(type, m_CardId, m_Level, m_Star, m_Awakening);
    }

    /// <summary>
    /// What the quartz in the card's orbment add to one attribute.
    /// </summary>
    public int GetRefixAttrValueSelf(AttrType type)
    {
        int nBase = GetBaseAttrValue(type);
        int nPercent, nAdd, nFinal;
        m_Orbment.GetAttrRefixValue(type, out nPercent, out nAdd, out nFinal);
        // The orbment's percent, flat and final bonuses are applied to the base, and the base is
        // then taken back off, leaving only the bonus.
        return AttrTool.GetAttrValue(nBase, nPercent, nAdd, nFinal) - nBase;
    }

    public int GetAttrValue(AttrType type)
    {
        // Base plus orbment bonus, so the base is counted only once.
        return GetBaseAttrValue(type) + GetRefixAttrValueSelf(type);
    }
    #endregion
}
