/*
 * Declares only enumerations, with no methods, fields or shared state, so each type is a set of
 * named integer constants whose meaning comes from the code that compares, casts or switches on
 * them. Several members are aliases assigned from another member and share its number, and members
 * without an initializer take the previous member's value plus one. Many types leave gaps or put
 * their lowest named value above zero. A zero-filled field or default(T) can therefore hold a
 * number with no name, and ToString then returns digits.
 */
using System;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Every AchievementParam_ type numbers its members from 0 with no gaps, so each value can
    /// serve as a position in a zero-based sequence. A name such as Count does not hold the same
    /// number in every type, so code should read the position through the specific type.
    /// </summary>
    public enum AchievementParam_DrawCardHuPai
    {
        Count = 0,
        Param1 = 1,
    }

    public enum AchievementParam_EnterSoulStarCopy
    {
        Count = 0,
    }

    public enum AchievementParam_FairEnter
    {
        Count = 0,
    }

    public enum AchievementParam_FairGetScore
    {
        Count = 0,
        ScoreID = 1,
    }

    public enum AchievementParam_FindNPCMisc
    {
        Count = 0,
    }

    public enum AchievementParam_FinishCircleQuest
    {
        Count = 0,
    }

    /// <summary>
    /// Count is 1 here, not 0 as in most sibling types. A literal 0 standing for Count would pick
    /// StoryLine instead.
    /// </summary>
    public enum AchievementParam_FinishStory
    {
        StoryLine = 0,
        Count = 1,
    }

    public enum AchievementParam_Friend
    {
        Count = 0,
    }

    public enum AchievementParam_GiveIntimacyGift
    {
        Count = 0,
    }

    public enum AchievementParam_Guild
    {
        Count = 0,
    }

    public enum AchievementParam_GuildAnswer
    {
        Count = 0,
    }

    public enum AchievementParam_GuildAnswerFirstRight
    {
        Count = 0,
    }

    public enum AchievementParam_GuildAnswerRight
    {
        Count = 0,
    }

    public enum AchievementParam_GuildBossMonster
    {
        Count = 0,
    }

    public enum AchievementParam_GuildBossTrail
    {
        Count = 0,
    }

    public enum AchievementParam_GuildContribute
    {
        Count = 0,
    }

    public enum AchievementParam_GuildContributeGoldFish
    {
        Count = 0,
    }

    public enum AchievementParam_GuildContributeTreeColorFish
    {
        Count = 0,
    }

    public enum AchievementParam_HeroLevel
    {
        NeedLevel = 0,
    }

    public enum AchievementParam_JueXingCopySceneFinish
    {
        Count = 0,
    }

    public enum AchievementParam_LoanCard
    {
        Count = 0,
    }

    public enum AchievementParam_LoginPlat
    {
        Count = 0,
    }

    public enum AchievementParam_MakeDonation
    {
        Count = 0,
    }

    public enum AchievementParam_Melee
    {
        Count = 0,
    }

    public enum AchievementParam_OrbCount
    {
        Count = 0,
    }

    public enum AchievementParam_ParticipationPVP
    {
        Count = 0,
    }

    /// <summary>
    /// Count is 1 here as well, and position 0 belongs to NeedStar.
    /// </summary>
    public enum AchievementParam_QuartzEquip
    {
        NeedStar = 0,
        Count = 1,
    }

    /// <summary>
    /// No member is named Count, and QuartzCount takes position 0.
    /// </summary>
    public enum AchievementParam_QuartzStrengthen
    {
        QuartzCount = 0,
        NeedStrengthen = 1,
    }

    public enum AchievementParam_SendYun
    {
        Count = 0,
    }

    public enum AchievementParam_SetCardInLoan
    {
        Count = 0,
    }

    public enum AchievementParam_Share
    {
        Count = 0,
    }

    public enum AchievementParam_SoulStarCopyScene
    {
        BaseId = 0,
        Level = 1,
    }

    public enum AchievementParam_SoulStarOfflineAward
    {
        Count = 0,
    }

    public enum AchievementParam_SpotDiffOneRoundFinish
    {
        Count = 0,
    }

    public enum AchievementParam_SpotDiffRank
    {
        Count = 0,
        NeedRank = 1,
    }

    public enum AchievementParam_SpotDiffWin
    {
        Count = 0,
    }

    public enum AchievementParam_StarStrengthen
    {
        Count = 0,
    }

    public enum AchievementParam_StoryLevel
    {
        Count = 0,
        StoryLevel = 1,
    }

    public enum AchievementParam_TreasureHunt
    {
        Count = 0,
    }

    public enum AchievementParam_UnLockPareCard
    {
        Count = 0,
        Pare = 1,
    }

    public enum AchievementParam_WinAsynPVP
    {
        Count = 0,
    }

    public enum AchievementParam_WinSynPVP
    {
        Count = 0,
    }

    public enum AchievementParam_YardHarvest
    {
        Count = 0,
    }

    /// <summary>
    /// The lowest named value is Day = 1, so a field left at default(T) holds 0, which has no name.
    /// Ever is an alias of Forever and shares 3. A switch cannot list both as separate cases,
    /// because duplicate case values do not compile, and Enum.GetName for 3 may return either name.
    /// </summary>
    public enum AchievementResetType
    {
        Day = 1,
        Week = 2,
        Forever = 3,
        Ever = Forever,
    }

    /// <summary>
    /// AwardAchievement equals Award (2) and TakeAwardAchievement equals Finish (3). Comparing by
    /// either name gives the same result, and numeric order runs Empty, Going, Award, Finish.
    /// </summary>
    public enum AchievementStatus
    {
        Empty = 0,
        Going = 1,
        Award = 2,
        Finish = 3,
        AwardAchievement = Award,
        TakeAwardAchievement = Finish,
    }

    /// <summary>
    /// Invalid is an alias of All (0), and the unnumbered members that follow count up from
    /// Invalid. AchievementType_YearCard is therefore 1, the same number as GrowUp, and MainStory,
    /// GetCard and CardRarePhase share 2, 3 and 4 with Company, Battle and Event.
    /// </summary>
    public enum AchievementType
    {
        All = 0,
        GrowUp = 1,
        Company = 2,
        Battle = 3,
        Event = 4,
        Invalid = All,
        /// <summary>
        /// Counting on from Invalid = 0 gives YearCard 1, MainStory 2, GetCard 3 and so on, one per
        /// line. AchievementType_StoryLevelEnd lands on 34, and CardAwakePhase, at 5, is the first
        /// of these that clashes with no explicit member.
        /// </summary>
        AchievementType_YearCard,
        AchievementType_MainStory,
        AchievementType_GetCard,
        AchievementType_CardRarePhase,
        AchievementType_CardAwakePhase,
        AchievementType_CardRareCount,
        AchievementType_CardAwakeCount,
        AchievementType_PvpRankPhase,
        AchievementType_SoulStarCopySceneClearInfo,
        AchievementType_AwakeCopySceneClearInfo,
        AchievementType_HeroArenaAwardCount,
        AchievementType_ArenaAwardCount,
        AchievementType_CardEvolutionCount,
        AchievementType_EternalTowerWeekScoreCount,
        AchievementType_SoulStarLotteryGetCountCount,
        AchievementType_LifePhase,
        AchievementType_ItemValuebleScore,
        AchievementType_EquipmentScore,
        AchievementType_SoulstoneStrengthenLevel,
        AchievementType_SnowMan,
        AchievementType_BBQPhase,
        AchievementType_LapPhase,
        AchievementType_CrusadeFinish,
        AchievementType_StoryLine,
        AchievementType_AdventureLevel,
        AchievementType_GlamourType,
        AchievementType_EmblemScore,
        AchievementType_EmblemExCount,
        AchievementType_GuildBattleEachScoreAndRank,
        AchievementType_ContinuousLogin,
        AchievementType_ArenaGetRankCount,
        AchievementType_ArenaBeatCount,
        AchievementType_SinglePvpBeatCount,
        AchievementType_StoryLevelEnd,
    }

    public enum AppearanceShopType
    {
        HeroSkin = 0,
        Hang = 1,
        Ornament = 2,
        CardSkin = 3,
        /// <summary>
        /// ASHOP_MAX is 4, one past CardSkin, so it equals the number of shop types and can size an
        /// array indexed by type.
        /// </summary>
        ASHOP_MAX,
    }

    public enum AttrRefixFactor
    {
        Add = 0,
        Percent = 1,
        Final = 2,
    }

    public enum AugurFunctionId
    {
        DrawCard = 1,
        ExtraCoin = 2,
        ExtraCardExp = 3,
        ExtraCardPiece = 4,
        ExtraAwakenMaterial = 5,
        ExtraQuartz = 6,
        GetUR = 7,
        SpeicialCard = 8,
        /// <summary>
        /// Max is 9, but ZHANBU and QUARTZ_UP follow it as 10 and 11. A loop or range check bounded
        /// by Max covers DrawCard through SpeicialCard (1 to 8) and never reaches them.
        /// </summary>
        Max = 9,
        ZHANBU,
        QUARTZ_UP,
    }

    public enum AugurWindowType
    {
        BackpackMainBuff = 0,
        BackpackBuff = 1,
        TipsMainBuff = 2,
        TipsBuff = 3,
        ChangeReplaceTips = 4,
        ChangeOldTips = 5,
    }

    public enum BASE_ATTR
    {
        EXP = 0,
        GOLD = 1,
        YUANBAO = 2,
        STAMINA = 3,
    }

    // 强力、弱力
    public enum BATTLEBUFFTYPE
    {
        Strong = 0,
        Weake = 1,
    }

    /// <summary>
    /// NUM is 6, the count of members from PLAYER (0) to NEUTRAL (5). INVALID is -1, so any array
    /// indexed by this value has to reject INVALID before indexing.
    /// </summary>
    public enum BATTLESCENE_BP_TYPE
    {
        INVALID = -1,
        PLAYER = 0,
        PLAYERRUNE = 1,
        PLAYERSUMMON = 2,
        ENEMY = 3,
        ENEMYSUMMON = 4,
        NEUTRAL = 5,
        NUM = 6,
    }

    /// <summary>
    /// The values are sparse and none is 0, so a zero-filled field holds an unnamed value.
    /// </summary>
    public enum BATTTLE_GROUP_TAG
    {
        StoryLevel = 102,
        Awaken = 105,
        Soulstar = 109,
    }

    /// <summary>
    /// Numbers 0, 1 and 29 have no name. After br_RoguelikeFirst = 32, the unnumbered members
    /// continue the count, giving DefencePinnacle 33 through PVPToeday 39. Values 2 to 22 match
    /// EAwardExtraType number for number.
    /// </summary>
    public enum BattleRetType
    {
        BattleRetType_Invalid = -1,
        Story = 2,
        StoryLevel = 3,
        AwakenCopyScene = 4,
        HeLuoRift = 5,
        SoulStarCS = 6,
        SoulStarCS_Team = 7,
        Adventure = 8,
        Melee = 9,
        Arena = 10,
        TowerCopyType = 11,
        AsyncPVPType = 12,
        NPC_MISC_BATTLE = 13,
        WildTreasure = 14,
        Solo = 15,
        Incubation = 16,
        GuildBoss = 17,
        GuildBossTeam = 18,
        GuildBossTrail = 19,
        GuildBossMonsterFish = 20,
        ASYNC_PVPROBOT = 21,
        AwakenCopyScene_Team = 22,
        ArenaRobot = 23,
        CommonCopyScene = 24,
        Defender = 25,
        DefenderBoss = 26,
        GVG = 27,
        Roguelike = 28,
        Rabbit = 30,
        WorldBoss = 31,
        br_RoguelikeFirst = 32,
        DefencePinnacle,
        TeamCopyType,
        EliteCopyScene,
        ElementChallengeCopy,
        LeagueMatchCopy,
        RefooorBoss,
        PVPToeday,
    }

    /// <summary>
    /// Max is 4, one past the highest id, and no member is 0.
    /// </summary>
    public enum BlessBagActivityId
    {
        QQActivityID = 1,
        QQCreateChestURLID = 2,
        QQShareChestURLID = 3,
        Max = 4,
    }

    /// <summary>
    /// No member is 0, so a default-initialized value has no name.
    /// </summary>
    public enum BlessBagRewardStatus
    {
        Lock = 1,
        CanTake = 2,
        AlreadyTake = 3,
    }

    public enum BlessBagShareType
    {
        Invalid = 0,
        Friend = 1,
        Space = 2,
        Max = 3,
    }

    /// <summary>
    /// Init = 0 is declared after Max, but declaration order does not change its number. CanShare
    /// and CanGetAward both equal Finish (2), so a value of 2 cannot tell those meanings apart.
    /// HaveCompleted and BlessFinish both equal Shared (3), and Max (4) is one past the highest
    /// state.
    /// </summary>
    public enum BlessBagStatus
    {
        Going = 1,
        Finish = 2,
        Shared = 3,
        Max = 4,
        Init = 0,
        CanShare = Finish,
        CanGetAward = Finish,
        HaveCompleted = Shared,
        BlessFinish = Shared,
    }

    /// <summary>
    /// Values start at 1, so 0 has no name.
    /// </summary>
    public enum CARD_AWAKE_EX_COND_TYPE
    {
        Lv = 1,
        HasCard = 2,
    }

    /// <summary>
    /// The named values are -1 and 1 to 5, so 0, which default(T) yields, is neither INVALID nor a
    /// mission type.
    /// </summary>
    public enum CARD_AWAKE_MIS_TYPE
    {
        INVALID = -1,
        AnyBattleTimes = 1,
        AffinityDensity = 2,
        CardLevel = 3,
        NPCMisc = 4,
        Story = 5,
    }

    /// <summary>
    /// NUM is 8 while the named indices run only 0 to 3. An array sized by NUM has four slots, 4 to
    /// 7, with no member naming them.
    /// </summary>
    public enum CARD_COLLECT_IDX
    {
        INVALID = -1,
        GET = 0,
        AWAKE1 = 1,
        AWAKE2 = 2,
        AWAKE3 = 3,
        NUM = 8,
    }

    /// <summary>
    /// Numeric order N &lt; R &lt; SR &lt; SSR &lt; UR lets rarity be compared with &lt; and &gt;.
    /// ORANGE is an alias of UR (4), not a sixth level.
    /// </summary>
    public enum CARD_RARE
    {
        INVALID = -1,
        N = 0,
        R = 1,
        SR = 2,
        SSR = 3,
        UR = 4,
        ORANGE = UR,
    }

    /// <summary>
    /// The ids are sparse, running from 0 up to 1159, so they cannot index a small array. An int
    /// cast to this type needs Enum.IsDefined to confirm a name exists. Values such as 2 are valid
    /// casts but have no name.
    /// </summary>
    public enum CHAR_ANIM_ID
    {
        Stand = 0,
        Walk = 1,
        Skill_0 = 3,
        Born = 6,
        Dead = 7,
        Book = 10,
        Hit = 11,
        Die = 13,
        Collect = 55,
        Hello = 56,
        Magic = 89,
        SeaBossEndAttak = 116,
        Run = 1004,
        Stun = 1014,
        Happy = 1132,
        No = 1159,
    }

    /// <summary>
    /// Values start at 1, so 0 has no name.
    /// </summary>
    public enum COLLECTION_LEGEND_CLASS
    {
        MISC = 1,
        NPC = 2,
        CARD = 3,
        JOIN_FAIR = 4,
        JOIN_SPOT = 5,
        FAIR_GAME = 6,
        SPOT_GAME = 7,
        ITEM_GET = 8,
    }

    /// <summary>
    /// NONE is -1, so a default-initialized field holds COLLECTION_CARD (0), not NONE.
    /// </summary>
    public enum COLLECTION_TYPE
    {
        NONE = -1,
        COLLECTION_CARD = 0,
        COLLECTION_TALISMAN = 1,
        COLLECTION_STAR = 2,
        COLLECTION_INTIMACY = 3,
    }

    /// <summary>
    /// The colors rise from GRAY (0) to RED (6), so a greater value ranks higher. NONE is -1 and
    /// falls below every color in any comparison.
    /// </summary>
    public enum COLOR
    {
        NONE = -1,
        GRAY = 0,
        WHITE = 1,
        GREEN = 2,
        BLUE = 3,
        PURPLE = 4,
        ORANGE = 5,
        RED = 6,
    }

    /// <summary>
    /// Values run from 0 to 82 with no gaps, so MAX (83) equals the number of cooldown kinds. An
    /// array of length MAX can be indexed directly by any member.
    /// </summary>
    public enum COOLDOWN_TYPE
    {
        STORY = 0,
        JOINTEAM = 1,
        INVITETEAM = 2,
        STORY_LEVEL = 3,
        SOTRY_LEVEL_FIGHT = 4,
        LOCK_BATTLE = 5,
        QUIT_BATTLE = 6,
        AWAKEN_EX = 7,
        AWAKEN_EX_MIS_OPEN = 8,
        AWAKEN_EX_MIS_ABANDON = 9,
        AWAKEN_MAT = 10,
        INVITE_FRIEND_COPY_SCENE = 11,
        NPC_MISC = 12,
        GUILD_BRIEF = 13,
        CUSTOMHEAD = 14,
        TALISMAN_VISUAL_LIST_TOGGLE = 15,
        ENTER_MELEE = 16,
        STORY_LEVEL_CHANGE = 17,
        DAILY_SIGN = 18,
        DAILY_SING_RESET = 19,
        STORY_MEMORY_CHAPTER = 20,
        TOWER_COPY_SCENE = 21,
        CHANGE_NAME = 22,
        GUILD_CHANGE_NAME = 23,
        GATHER_VIGOUR = 24,
        ASYNC_PVP_BATTLE = 25,
        ASYNC_PVP_GET_BOX = 26,
        CARDLOVE_INVITE = 27,
        REQ_SURRENDER = 28,
        INVITE_FRIEND_TREASURE_HELP = 29,
        STORY_SKIP = 30,
        UNLOCK_COLOR_ITEM = 31,
        CARD_FAKE_CLICKED = 32,
        CARD_INTIMACY = 33,
        CARD_MAKE = 34,
        MSDK_LOGINWAITTIME = 35,
        MOVE_DEFAULTPOS = 36,
        GUILD_SHOP_OP = 37,
        EVALUATE_LIKE = 38,
        QUARTZ_STRENGTHEN = 39,
        HOUSE_PROD = 40,
        GUILD_APPLY_ONEKEY = 41,
        LEAVE_STORY = 42,
        LOCK_ONCEMOREBATTLE = 43,
        TEAM_LIST = 44,
        RANK_LIST = 45,
        LUCKYGIFTREQ = 46,
        DRAWCARD_CHAR = 47,
        MONSTERFISH = 48,
        STORY_BATTLE = 49,
        MODELBGSCENE = 50,
        SPOTDIFF_OPLOCK = 51,
        YARD_UNLOCK_DECO = 52,
        TRAINING_QUEST_AWARD = 53,
        GUILD_MEMBER = 54,
        MSDK_CANLOGINAGAIN = 55,
        GUILD_CONTRIBUTE_FISH = 56,
        TRAITSKILL_LEVELUP = 57,
        SET_AI_TARGET = 58,
        BIND_QQWX_GROUP = 59,
        LONGTIME_REBATE = 60,
        LOTTERY = 61,
        COMMON_COPY_SCENE = 62,
        COSPLY_CHANGE_ROLE = 63,
        COSPLY_UNLOCK = 64,
        BOMB_MATCH = 65,
        BOMB_DISPOSAL = 66,
        BOMB_BATTLEEND_CLOSE = 67,
        SOCIAL_ADD_QQFRIEND = 68,
        QQ_SUBSCRIPE = 69,
        QUARTZ_SCHEME_DEL = 70,
        QUARTZ_SCHEME_EDIT = 71,
        QUARTZ_SCHEME_USE = 72,
        QUARTZ_SCHEME_UNUSE = 73,
        QUARTZ_SCHEME_ADD = 74,
        CELEBRATION_SYNC = 75,
        BATTLE_PICK = 76,
        CRAFT_CARD_GET_AWARD = 77,
        CRAFT_CARD_START = 78,
        CRAFT_CARD_FINAL = 79,
        YARD_RETURN_CITY = 80,
        CARD_IS_BABY = 81,
        RECHARGE = 82,
        MAX = 83,
    }

    /// <summary>
    /// The unnumbered members take 3, 4 and 5: COST_DIAMOND 3, COST_BINDDIAMOND 4, COST_GIFTMONEY
    /// 5.
    /// </summary>
    public enum COST_TYPE
    {
        GoldCoin = 0,
        GoldCoinAndBindYuanbao = 1,
        GoldCoinAndYuanbao = 2,
        COST_DIAMOND,
        COST_BINDDIAMOND,
        COST_GIFTMONEY,
    }

    /// <summary>
    /// The unnumbered members take 1, 2 and 3. The names echo COST_TYPE, but the numbers differ,
    /// for example bind diamond is 1 here and 4 in COST_TYPE, so an integer cast between the two
    /// types does not keep the meaning.
    /// </summary>
    public enum CURRENCY_TYPE
    {
        CURRENCY_INVALID = -1,
        CURRENCY_YUANBAO = 0,
        COST_TYPE_BIND_DIAMOND,
        COST_TYPE_PRIVILEGE_DIAMOND,
        COST_TYPE_GIFT,
    }

    public enum CardAwakeningItemLevel
    {
        Low = 0,
        Middle = 1,
        High = 2,
    }

    /// <summary>
    /// Invalid is -1, so a zero-filled field reads as Attack rather than Invalid.
    /// </summary>
    public enum CardBattleType
    {
        Invalid = -1,
        Attack = 0,
        Defence = 1,
        Curse = 2,
        Enhance = 3,
    }

    /// <summary>
    /// 1 has no name, so a cast from 1 gives an unnamed value.
    /// </summary>
    public enum CardClass
    {
        Invalid = -1,
        Normal = 0,
        Exp = 2,
        Skill = 3,
        Star = 4,
    }

    /// <summary>
    /// The numbers match CARD_DAY, CARD_NIGHT and CARD_BALANCE in FixTargetType.
    /// </summary>
    public enum CardEnvironmentType
    {
        Day = 0,
        Night = 1,
        Balance = 2,
    }

    /// <summary>
    /// A default value is NewGet (0), not Invalid (-1).
    /// </summary>
    public enum CardSortType
    {
        Invalid = -1,
        NewGet = 0,
        NewBattle = 1,
        Star = 2,
        Level = 3,
        Rare = 4,
        Baby = 5,
    }

    /// <summary>
    /// Off is declared last but is -1, so it compares below Simple. A check such as value &gt;=
    /// Simple excludes Off.
    /// </summary>
    public enum CharShadowQuality
    {
        Simple = 0,
        Middle = 1,
        High = 2,
        Off = -1,
    }

    /// <summary>
    /// Values start at 1, so 0 has no name.
    /// </summary>
    public enum CircleQuestStatus
    {
        Selecting = 1,
        Going = 2,
        Finish = 3,
    }

    public enum CommonQuestFinType
    {
        CFT_CraftCard = 1,
        CFT_Festival = 2,
    }

    /// <summary>
    /// Numbers 7 and 13 are skipped, so only 13 types are named. Max (15) is one past the highest
    /// member rather than a count, and an array sized by Max has two unused slots.
    /// </summary>
    public enum CommonShopType
    {
        YuanBao = 0,
        Coin = 1,
        Augur = 2,
        Arena = 3,
        AsyncPVP = 4,
        FriendPoint = 5,
        BindYuanBao = 6,
        Yaopai = 8,
        Fuling = 9,
        CosplyItem = 10,
        ConsumeCard = 11,
        WorldBoss = 12,
        SpecialDiscount = 14,
        Max = 15,
    }

    public enum CopySceneGroupBaseId
    {
        Activity = 1,
        SoulStarAdv = 2,
    }

    /// <summary>
    /// Values 0 to 27 are contiguous, and then two blocks follow: 101 to 150 and 201 to 250.
    /// </summary>
    public enum DAMAGEBOARD_TYPE
    {
        PLAYER_TYPE_INVALID = -1,
        PLAYER_HP_UP = 0,
        PLAYER_HP_DOWN = 1,
        PLAYER_XP_UP = 2,
        PLAYER_XP_DOWN = 3,
        PLAYER_MP_UP = 4,
        PLAYER_MP_DOWN = 5,
        TARGET_HPDOWN_PARTNER = 6,
        TARGET_HPDOWN_PLAYER = 7,
        PLAYER_ATTACK_MISS = 8,
        TARGET_ATTACK_MISS = 9,
        SKILL_NAME = 10,
        PLAYER_ATTACK_CRITICAL = 11,
        TARGET_ATTACK_CRITICAL = 12,
        PLAYER_ATTACK_CRITICAL_PARTNER = 13,
        PLAYER_ATTACK_IGNORE = 14,
        TARGET_ATTACK_IGNORE = 15,
        PLAYER_ATTACK_IGNORE_PARTNER = 16,
        PLAYER_ATTACK_MISS_PARTNER = 17,
        SKILL_NAME_NPC = 18,
        PLAYER_ADD_EXP = 19,
        PLAYER_MISS_DIZZYTYPE = 20,
        PLAYER_MISS_CHARMTYPE = 21,
        PLAYER_MISS_LETHARGYTYPE = 22,
        PLAYER_MISS_HALTTYPE = 23,
        TARGET_MISS_DIZZYTYPE = 24,
        TARGET_MISS_CHARMTYPE = 25,
        TARGET_MISS_LETHARGYTYPE = 26,
        TARGET_MISS_HALTTYPE = 27,
        /// <summary>
        /// The gap of 49 between ATTR_0_ADD and ATTR_49_ADD, and between the two DEC members, lines
        /// up one number per index in the names. Index 10 gives 111 for an add and 211 for a
        /// decrease, and those in-between values have no names of their own.
        /// </summary>
        ATTR_0_ADD = 101,
        ATTR_49_ADD = 150,
        ATTR_0_DEC = 201,
        ATTR_49_DEC = 250,
    }

    /// <summary>
    /// Ordered from VERY_LOW (0) to HIGH (3), so tiers compare numerically. UNKNOWEN is -1 and
    /// sorts below all of them.
    /// </summary>
    public enum DEVICE_CLASSIFY
    {
        UNKNOWEN = -1,
        VERY_LOW = 0,
        LOW = 1,
        MIDDLE = 2,
        HIGH = 3,
    }

    /// <summary>
    /// Only INVALID is named, so every other value of this type is an unnamed number.
    /// </summary>
    public enum DIALOG_SERVER_SUB_TYPE_TEMP
    {
        INVALID = -1,
    }

    public enum DIALOG_SUB_TYPE
    {
        INVALID = -1,
        UNKNOW = 0,
        LOCAL_TELEPORT = 1,
        LOCAL_TELEPORT_ROBOT = 2,
    }

    /// <summary>
    /// Many members are aliases, such as EnterStory = ENTERSTORY and Melee = MELEE, and share one
    /// number. Switches can list only one name per value, and Enum.GetName may return either
    /// spelling.
    /// </summary>
    public enum DIALOG_TYPE
    {
        INVALID = -1,
        OPENUI = 0,
        ENTERSTORY = 1,
        SERVER = 2,
        TELEPORT = 3,
        BATTLE = 4,
        DRAW_CARD = 5,
        MELEE = 6,
        AUGURSHOP = 7,
        TREASURE = 8,
        LOCAL_SUB_HANDLE = 9,
        HELUORIFT_SIDE = 10,
        HELUORIFT_CENTER = 11,
        HELUORIFT_KEY = 12,
        GATHER_VIGOUR = 13,
        CARDLOVE_BOND = 14,
        ASSISTIN_HELP = 15,
        EnterMap = 16,
        DrawAugur = 17,
        HELPTIPS = 18,
        RELAXANIM = 19,
        HELPROOT = 20,
        HOUSE_LVUP = 21,
        HOUSE_DECO = 22,
        ASYNC_PVP_ROBOT = 23,
        FAIR = 24,
        ARENA = 25,
        DEFENDER = 26,
        GVG = 27,
        GUILD_TREASURE_MONSTER = 28,
        GUILD_TREASURE_SELECT = 29,
        EnterStory = ENTERSTORY,
        OpenUI = OPENUI,
        Melee = MELEE,
        LOCAL_DIALOG_SUB = LOCAL_SUB_HANDLE,
        AssitInHelp = ASSISTIN_HELP,
        GUILD_EventSelect = GUILD_TREASURE_SELECT,
        GUILD_Monster = GUILD_TREASURE_MONSTER,
        Defender = DEFENDER,
        Fair = FAIR,
        Teleport = TELEPORT,
        Battle = BATTLE,
        DrawCard = DRAW_CARD,
        Treasure = TREASURE,
        Vigour = GATHER_VIGOUR,
        HelpTips = HELPTIPS,
        RelaxAnim = RELAXANIM,
        HelpRoot = HELPROOT,
        HouseLvUp = HOUSE_LVUP,
        HouseDecoration = HOUSE_DECO,
        Arena = ARENA,
        /// <summary>
        /// World is given 30 explicitly, and KingCityTransfer and Dialog count on to 31 and 32.
        /// ConnmunityDialog is an alias of CARDLOVE_BOND and shares 14 with it.
        /// </summary>
        World = 30,
        KingCityTransfer,
        Dialog,
        ConnmunityDialog = CARDLOVE_BOND,
    }

    /// <summary>
    /// Many numbers are skipped, including 2, 5, 6, 17, 35 and 42. A cast from one of them is an
    /// unnamed value.
    /// </summary>
    public enum DROP_CHANNEL
    {
        GM = 0,
        BATTLE = 1,
        ACHIEVEMENT = 3,
        ACHIEVEMENTPHASE = 4,
        NPC_MISC = 7,
        STORY_LEVEL = 8,
        DROP_CHANNEL_GIFT = 9,
        COMMON = 10,
        TUTORIALQUEST = 11,
        TUTORIALQUESTPHASE = 12,
        DAILY_SIGN = 13,
        DAILY_SIGN_CON = 14,
        STORY_FIRST_FINISHED = 15,
        DROP_CHANNEL_ASYNC_PVP_BOX = 16,
        COPY_SCENE_FIRST = 18,
        GATHER_VIGOUR = 19,
        DROP_CHANNEL_WILDTREASURE = 20,
        DROP_CHANNEL_INCUBATION = 21,
        DROP_CHANNEL_INCUBATIONPHASE = 22,
        DROP_CHANNEL_RECHAGE = 23,
        DROP_CHANNEL_LEVELAWARD = 24,
        DROP_CHANNEL_RECHAGECARD = 25,
        DROP_CHANNEL_RECHAGECARD_FIRST = 26,
        DROP_CHANNEL_GUILD_CONTRIBUTE_AWARD = 27,
        DROP_CHANNEL_AWARDEXTRA = 28,
        DROP_CHANNEL_LEVELFUND = 29,
        DROP_CHANNEL_FIRSTCHARGE = 30,
        DROP_CHANNEL_COLLECTION = 31,
        DROP_CHANNEL_ACTIVITYDAILYSIGN = 32,
        DROP_CHANNEL_REPUTATION = 33,
        DROP_CHANNEL_STORY_STAR = 34,
        DROP_CHANNEL_QUARTZAUTOSELL = 36,
        DROP_CHANNEL_ACTIVITYRECHARGE = 37,
        DROP_CHANNEL_TRAIT_SKILL_AWARD = 38,
        DROP_CHANNEL_YARD = 39,
        DROP_CHANNEL_CARDSTORY = 40,
        DROP_NPC_MISC_WAITING = 41,
        DROP_CHANNEL_SPOTDIFF = 43,
        DROP_CHANNEL_GUILD_CONTRIBUTE = 44,
        DROP_CHANNEL_FAIR = 45,
        DROP_CHANNEL_LIMITEDTIME_REBATE = 46,
        DROP_CHANNEL_LONGTIME_REBATE = 47,
        DROP_CHANNEL_GET_FRIEND_POINT = 48,
        DROP_CHANNEL_DAMAGE2GOLD = 49,
        DROP_CHANNEL_FREELUCKYGIFT = 50,
        DROP_CHANNEL_GUILDBOSSTRAIL = 51,
        DROP_CHANNEL_DRAWCARDGIFT = 52,
        DROP_CHANNEL_AUGUR_EXTRA = 53,
        DROP_CHANNEL_MONTHWINE = 54,
        DROP_CHANNEL_TRAINING_QUEST = 55,
        DROP_CHANEL_COLLECTION_GROUP_SHARE = 56,
        DROP_CHANEL_STORY_BOSS_END_AWARD = 57,
        DROP_CHANNEL_SOUNDDOWNLOAD_FINISH = 59,
        DROP_CHANNEL_OFFLINE_MISSION = 60,
        DROP_CHANEL_LUCK_AUGUR = 61,
        DROP_CHANEL_REPLACEMENT = 63,
        DROP_CHANEL_BLESS_BAG = 66,
        DROP_CHANEL_DRAWCARDUPAWARD = 67,
        DROP_CHANEL_BOMB = 69,
        DROP_CHANEL_DRAWCARDCLOUDSUMMON = 70,
        DROP_CHANNEL_SKIN_CONVERT_TICKET = 71,
        DROP_CHANNEL_ORNAMENT_CONVERT_BINDYUANBAO = 72,
        DROP_CHANNEL_RICHMAN_CELL = 73,
        DROP_CHANNEL_RICHMAN_WHEEL = 74,
        DROP_CHANNEL_RICHMAN_SCOREAWARD = 75,
        DROP_CHANNEL_RICHMAN_ROUND = 76,
        DROP_CHANEL_STORY_BOSS_END_EXPIREAWARD = 77,
        DROP_CHANNEL_RICHMAN_PRISON = 78,
        DROP_CHANNEL_WELFARESHARE = 79,
        DROP_CHANNEL_GVG = 80,
        DROP_CHANNEL_SUGARCRUISE_MAKE = 81,
        DROP_CHANNEL_SUGARCRUISE_MAILEPOST = 82,
        DROP_CHANNEL_ROGUELIKE_AWARD = 83,
        DROP_CHANNEL_CELEBRATION_SELF = 84,
        DROP_CHANNEL_CELEBRATION_FAMILY = 85,
        DROP_CHANNEL_CELEBRATION_REDBAG = 86,
        DROP_CHANNEL_HEADFRAME_AUTOSELL = 88,
        DROP_CHANNEL_REGRESSION_LOGIN_AWARD = 89,
        DROP_CHANNEL_MONTHPOEM_REWARD = 90,
        DROP_CHANNEL_MONTHPOEM_PAY = 91,
        DROP_CHANNEL_BURN = 92,
        DROP_CHANNEL_EXCHANGEGIFT = 94,
        DROP_CHANNEL_REGRESSION_QUEST_AWARD = 95,
        DROP_CHANNEL_REGRESSION_PROCESS_AWARD = 96,
        DROP_CHANNEL_REGRESSION_DAYILYSIGN_AWARD = 97,
        DROP_CHANNEL_RECALL_ONE_QUEST_AWARD = 98,
        DROP_CHANNEL_RECALL_PROCESS_AWARD = 99,
        DROP_CHANNEL_YARD_GATHERFOODDROP = 100,
        DROP_CHANNEL_YARD_FEEDRABBITSUCC = 101,
        DROP_CHANNEL_YARD_TOUCHRABBIT = 102,
        DROP_CHANNEL_GUILD_TREASURE = 105,
        DROP_CHANNEL_RABBIT_BATTLE = 106,
        DROP_CHANNEL_WORLDBOSS_FAMILYAWARD = 107,
        DROP_CHANNEL_MENTOR_TASK_DAILY = 109,
        DROP_CHANNEL_MENTOR_TASK_ACHIEVE = 110,
        DROP_CHANNEL_CDKEY = 111,
        /// <summary>
        /// These four unnumbered members follow DROP_CHANNEL_CDKEY (111), so they take 112 to 115,
        /// ending with DROPCHANNEL_Yuanbao at 115.
        /// </summary>
        EDC_AUGUR_BATTLEFINISH,
        EDC_LIMIT_ACT_BATTLEFINISH,
        EDC_ARE_YOU_A_CUBE_BATTLEFINISH,
        DROPCHANNEL_Yuanbao,
    }

    /// <summary>
    /// NoOpen and No are both aliases of Close (0), so all three names compare equal.
    /// </summary>
    public enum DefenderDialogStatus
    {
        Close = 0,
        Before = 1,
        InTime = 2,
        Over = 3,
        NoOpen = Close,
        No = Close,
    }

    /// <summary>
    /// EXPECT_OPEN is 3, numerically after Over (2). A check such as status &gt; Open therefore
    /// includes both Over and EXPECT_OPEN.
    /// </summary>
    public enum DefenderGuildStatus
    {
        Closed = 0,
        Open = 1,
        Over = 2,
        NO_OPEN = Closed,
        EXPECT_OPEN = 3,
    }

    public enum DefenderMonsterType
    {
        Normal = 1,
        Elite = 2,
    }

    /// <summary>
    /// No member is 0, so a zero-filled field holds an unnamed value.
    /// </summary>
    public enum DrawCardMatType
    {
        PuTongXingYao = 194,
        GaoJiXingYao = 195,
        TeShuXingYao = 196,
    }

    /// <summary>
    /// Invalid is -1, so a default value of this type and the two room types below reads as the 0
    /// member (Open, Wait, Leader), not as Invalid.
    /// </summary>
    public enum DrawCardRoomEnterType
    {
        Invalid = -1,
        Open = 0,
        Friend = 1,
    }

    public enum DrawCardRoomStatus
    {
        Invalid = -1,
        Wait = 0,
        Drawing = 1,
        Finish = 2,
    }

    public enum DrawCardRoomType
    {
        Invalid = -1,
        Leader = 0,
        Team = 1,
    }

    /// <summary>
    /// The unnumbered members take 7, 8 and 9 after UPWeightCombo = 6.
    /// </summary>
    public enum DrawCardType
    {
        Normal = 0,
        Advance = 1,
        Leader = 2,
        Team = 3,
        Advance_combo = 4,
        UPWeightSingle = 5,
        UPWeightCombo = 6,
        Advance_2,
        Advance_10,
        Advance_10_2,
    }

    /// <summary>
    /// ENUM_DAILYSIGN and ENUM_ACTIVITY count on from ENUM_WELFARESHARE (27) and become 28 and 29.
    /// Numbers such as 8, 9, 13 and 15 have no name.
    /// </summary>
    public enum EActivityID
    {
        ENUM_INVALID = 0,
        ENUM_WEEKMONTH_TAB = 1,
        ENUM_LEVELUPGIFT_TAB = 2,
        ENUM_GROWUPFOUNDATION_TAB = 3,
        ENUM_SIGNIN_TAB = 4,
        ENUM_EXCHANGESHOP = 5,
        ENUM_DAILY_CHARGE = 6,
        ENUM_LIMITEDTIME_REBATE = 7,
        ENUM_DAILYSIGN_GF = 10,
        ENUM_ATTENTION = 11,
        ENUM_COUNTDOWNBAG = 12,
        ENUM_REPLACEMENT = 14,
        ENUM_SUBSCRIPTION = 16,
        ENUM_WELFARESHARE = 27,
        ENUM_DAILYSIGN,
        ENUM_ACTIVITY,
    }

    /// <summary>
    /// Several numbers match EActivityID, but not all. The daily-sign entry is 9 here and 10 in
    /// EActivityID, and 10 has no name here, so casting one type to the other by number can change
    /// or lose the meaning.
    /// </summary>
    public enum EActivityLogic
    {
        INVALID = 0,
        WEEKMONTH = 1,
        LEVELUPGIFT = 2,
        GROWUPFOUNDATION = 3,
        SIGNIN = 4,
        EXCHANGESHOP = 5,
        DAILY_CHARGE = 6,
        LIMITEDTIME_REBATE = 7,
        SIMPLE = 8,
        DAILYSIGN_GF = 9,
        ATTENTION = 11,
        COUNTDOWNBAG = 12,
        LOTTERY = 13,
        REPLACEMENT = 14,
        SUBSCRIPTION = 16,
        BLESSBAG = 17,
        CLOUDSUMMON = 19,
        FRIENDASSIST = 20,
        INVITATION = 21,
        RICHMAN = 22,
        FESTIVAL = 23,
        WELFARESHARE = 27,
        SUGARCRUISE = 28,
        RECALL = 29,
        REGRESSION = 30,
        PROTECTCARROT = 31,
        PUZZLED = 32,
        MentorTask = 33,
    }

    public enum EAugerTipsType
    {
        Award = 0,
        Card = 1,
        Battle = 2,
    }

    /// <summary>
    /// Values 2 to 22 carry the same names and numbers as BattleRetType, so an integer cast between
    /// the two keeps those names.
    /// </summary>
    public enum EAwardExtraType
    {
        Invalid = -1,
        Story = 2,
        StoryLevel = 3,
        AwakenCopyScene = 4,
        HeLuoRift = 5,
        SoulStarCS = 6,
        SoulStarCS_Team = 7,
        Adventure = 8,
        Melee = 9,
        Arena = 10,
        TowerCopyType = 11,
        AsyncPVPType = 12,
        NPC_MISC_BATTLE = 13,
        WildTreasure = 14,
        Solo = 15,
        Incubation = 16,
        GuildBoss = 17,
        GuildBossTeam = 18,
        GuildBossTrail = 19,
        GuildBossMonsterFish = 20,
        ASYNC_PVPROBOT = 21,
        AwakenCopyScene_Team = 22,
        /// <summary>
        /// CircleQuestPoint sits far above the rest, at 201, and has no counterpart in
        /// BattleRetType.
        /// </summary>
        CircleQuestPoint = 201,
    }

    /// <summary>
    /// The states number from 0 here, while ECelebrationStatusSelf shifts them up by one because
    /// Lock takes 0. Nomal, CanGet and Gotton are 0, 1 and 2 here but 1, 2 and 3 there.
    /// </summary>
    public enum ECelebrationStatus
    {
        Nomal = 0,
        CanGet = 1,
        Gotton = 2,
    }

    public enum ECelebrationStatusRedBag
    {
        Nomal = 0,
        Going = 1,
        Overdue = 2,
    }

    /// <summary>
    /// Lock = 0 pushes the shared names up by one, and Invalid is -1.
    /// </summary>
    public enum ECelebrationStatusSelf
    {
        Invalid = -1,
        Lock = 0,
        Nomal = 1,
        CanGet = 2,
        Gotton = 3,
    }

    /// <summary>
    /// Invalid is -1 and 0 has no name, so a default value is neither Invalid nor an item type.
    /// </summary>
    public enum EEasyBuyType
    {
        Invalid = -1,
        GaoJiXingYao = 1,
        JieFengQuan = 2,
    }

    public enum EExchangeGiftOPT
    {
        Give = 1,
        Beg = 2,
    }

    public enum EGotoType
    {
        msdkurl = 1,
        deeplink = 2,
    }

    /// <summary>
    /// Max (4) counts LR through LB_RT, and INVALID (-1) lies outside that range.
    /// </summary>
    public enum ELotteryLine
    {
        INVALID = -1,
        LR = 0,
        TB = 1,
        LT_RB = 2,
        LB_RT = 3,
        Max = 4,
    }

    /// <summary>
    /// None is 0, so a default value reads as None.
    /// </summary>
    public enum ELotteryPosNum
    {
        None = 0,
        A = 1,
        B = 2,
        C = 3,
    }

    public enum ENTER_STORY_MODE_SOURCE
    {
        INVALID = -1,
        NORMAL = 0,
        STORY_MEMORY = 1,
        STORY_MEMORY_MV = 2,
        GM = 3,
        CARD_STORY = 4,
        CARD_VISIT = 5,
    }

    public enum ERechargeShopItem
    {
        Month = 11,
        Week = 12,
    }

    public enum ETowerMode
    {
        Nomal = 0,
        Hard = 1,
    }

    public enum EVENT_DEFINE
    {
        EVENT_INVALID = -1,
        EVENT_ENTERGAME = 0,
        EVENT_CHANGESCENE = 1,
    }

    /// <summary>
    /// PARTS_NUM and MAX are both 3, the count of parts MAIN to PARTS_2, and they compare equal.
    /// </summary>
    public enum E_AvatarPart
    {
        MAIN = 0,
        PARTS_1 = 1,
        PARTS_2 = 2,
        PARTS_NUM = 3,
        MAX = PARTS_NUM,
    }

    /// <summary>
    /// The unnumbered members count on from DelItemError (12): OverTextLen 13, IllegalChar 14,
    /// OverNameLen 15, TimeOut 16.
    /// </summary>
    public enum E_CardLoveResponse
    {
        Invalid = -1,
        OK = 0,
        Miss = 1,
        LimitNum = 2,
        LimitItem = 3,
        LimitLoveLevel = 4,
        LimitState = 5,
        LimitCard = 6,
        Refuse = 7,
        Diff = 8,
        Name_invalid_size = 9,
        Name_invalid_char = 10,
        Name_dumplicate = 11,
        DelItemError = 12,
        OverTextLen,
        IllegalChar,
        OverNameLen,
        TimeOut,
    }

    /// <summary>
    /// Steps start at 1 and Invalid is -1, so a default value of 0 matches no step.
    /// </summary>
    public enum E_CardLoveStep
    {
        Invalid = -1,
        STATR = 1,
        WAIT_CHOOSE_CARD = 2,
        WAIT_CREATE_CONFIRM = 3,
        WAIT_OTHER_CONFIRM = 4,
        WAIT_CREATE = 5,
        FINISH = 6,
    }

    /// <summary>
    /// All values lie between 0 and 31, so each fits as a shift count on a 32-bit integer. MAP, for
    /// example, gives 1 &lt;&lt; 17.
    /// </summary>
    public enum EditorLayer
    {
        DEFAULT = 0,
        TRANSPARENTFX = 1,
        IGNORE_RAYCAST = 2,
        WATER = 4,
        MOVELAYER = 9,
        NPC = 10,
        PLAYER = 11,
        FAKEOBJ = 12,
        MAP = 17,
        STORYMEMORY = 18,
        OBJEFFECT = 20,
        GRASS = 21,
        HEADINFO = 22,
        NPC_Far = 24,
        Tv = 31,
    }

    public enum FairFoodRate
    {
        Full = 1,
        Half = 2,
        Empty = 3,
    }

    /// <summary>
    /// TimeAddTime is an alias of AddTime and shares 1 with it.
    /// </summary>
    public enum FairMagicLogic
    {
        AddTime = 1,
        AddScore = 2,
        BillFinish = 3,
        TimeFreeze = 4,
        TimeAddTime = AddTime,
    }

    public enum FairMode
    {
        Invalid = -1,
        Normal = 0,
        NoTicket = 1,
    }

    /// <summary>
    /// HERO is -1, and CARD_DAY to CARD_BALANCE equal CardEnvironmentType's Day, Night and Balance
    /// (0 to 2). CARD_ALL takes 3, a number with no counterpart in CardEnvironmentType.
    /// </summary>
    public enum FixTargetType
    {
        HERO = -1,
        CARD_DAY = 0,
        CARD_NIGHT = 1,
        CARD_BALANCE = 2,
        CARD_ALL = 3,
    }

    /// <summary>
    /// Values start at 1, so 0 has no name.
    /// </summary>
    public enum FriendsHelpSceneType
    {
        Carrot = 1,
        SingleDrawCard = 2,
        Soul = 3,
        FairTicket = 4,
        Augur = 5,
        Stamina = 6,
    }
}
