/*
 * Gathers the ids for how game functions are entered, which function an entry opens, which feature
 * an unlock check refers to, and which screens hide the head board or main camera. It also holds
 * JISI mode codes, a play status and item pack tabs. Everything is an int-based enum; several end
 * in a NUM or MAX equal to the count of members before it, and FunctionUnlockId adds upper-case
 * aliases that share values with existing members.
 */
using Games.LogicObj;
using System;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Implicit values run MainUI 0 to BattleUI 4.
    /// </summary>
    public enum FunctionEntryType
    {
        MainUI,         //主UI入口
        SceneNpc,       //场景NPC入口
        Map,            //地图入口                
        OtherUI,        //其他UI
        BattleUI,       //战斗中UI
    }

    public enum FunctionEntryId
    {
        /// <summary>
        /// Ids up to MonsterFish are pinned explicitly, 0 through 12; the members after it count on
        /// implicitly.
        /// </summary>
        Invalid = 0,
        AwakeFuBen = 1,     //觉醒副本
        StarFuBen = 2,      //魂星副本
        Roguelike = 3,      //肉鸽冒险
        TowerFuBen = 4,     //演武场副本
        AsyncPvP = 5,       //异步PVP
        Arena = 6,          //异步竞技场
        GuildAnswer = 7,    //公会答题
        SpotDiff = 8,       //落樱缤纷
        ContributeFish = 9, //贡献鱼
        GuildBoss = 10,      //公会boss
        GuildPiece = 11,     //公会碎片
        MonsterFish = 12,   //怪鱼排行榜
        /// <summary>
        /// AsyncPVPRobotState takes 13, and the count continues to Bomb at 19, exactly where
        /// DrawCardTeam is pinned to 20; adding a member anywhere between here and Bomb would push
        /// Bomb to 20 and give it the same value as DrawCardTeam.
        /// </summary>
        AsyncPVPRobotState,
        Fair,   //嘉年华
        Melee,  //近战
        OfflineMission,//离线任务
        ActivityCopyScene,//活动副本
        Defender,    // 保卫战
        Bomb,   //炸弹人
        DrawCardTeam = 20,   //王牌组合
        AdventureTeam = 21,   //冒险组合
        GVG = 22,   //归宿
		GuildTreasure = 23,   //商会寻宝
    }

    public enum FunctionUnlockId
    {
        /// <summary>
        /// Every unlock id is set by hand and the numbers skip, for example 2, 13 and 24 have no
        /// member, so a value read from data may match no name; casting it still succeeds but
        /// Enum.IsDefined returns false.
        /// </summary>
        Augur = 1,
        Card = 3,
        Hero = 4,
        Memory = 5,
        Map = 6,
        AwakenCopyScene = 7,
        SoulStarCopySceneAttack = 8,
        Guild = 9,
        Roguelike = 10,
        Talisman = 11,
        Shop = 12,
        Achievement = 14,
        Social = 15,
        EnvExchange = 16,
        Collection = 17,
        Orbment = 18,
        CardGrowth = 19,
        BattleGroupLock = 20,
        BattleChat = 21,
        BattleAuto = 22,
        BattleSpeed = 23,
        DrawCardLeader = 26,
        DrawCardTeam = 27,
        Melee = 28,
        TalismanTab = 29,
        DailyStamina = 30,
        Teleport = 31,
        CircleQuest = 33,
        TeamUnite = 34,
        DailySign = 35,
        Activity = 36,
        Adventure = 39,
        QuartzStrengthen = 41,
        SoulStarCopySceneDefence = 42,
        CardIntimacy = 43,
        AsyncPVP = 46,
        Arena = 47,
        Vigour = 48,
        CardLoveBond = 49,
        TowerCopyScene = 52,
        QuestBall = 53,
        SevenDayActivity = 54,
        ChargeFund = 57,
        GuildBoss = 58,
        House = 59,
        FirstChargeReward = 60,
        ActivityDailySignLogin = 61,
        DrawCardUP = 62,
        LevelAward = 63,
        RechargeCard = 64,
        ExchangeShop = 65,
        AwardExtra = 66,
        GuildDonation = 67,
        GuildStore = 68,
        CardMaterialBag = 69,
        StoryCopyAssistant = 70,
        OrnamentEffect = 72,
        BattleBubble = 73,
        CardSkin = 74,
        TreasuresShop = 75,
        Welfare = 76,
        Reputation = 77,
        CardAwakening = 78,
        Solo = 79,
        PieceDonate = 80,
        QuickChangeCard = 81,
        StaminaExpStore = 82,
        GuildBossTrail = 83,
        MonsterFish = 84,
        HouseChangeSkin = 85,
        LimitedTimeRebate = 86,
        AsyncPVPRobot = 87,
        LongTimeRebate = 88,
        SpotDiff = 89,
        CardVisiting = 90,
        Fair = 91,
        ScreenShoot = 92,
        GuildTeamHelp = 94,
        WorldChat = 95,
        GuildChat = 96,
        TeamChat = 97,
        GroupChat = 98,
        PersonalChat = 99,
        ActivityDailyCharge = 100,
        MonthWine = 101,
        TrainingQuest = 102,
        MonthActivity = 103,
        CosplyChat = 105,
        CardStory = 106,
        BlessBag = 109,
        ActivityCoyScene = 110,
        CollectionLegend = 111,
        TrainingQuest_Second = 112,
        TrainingQuest_Third = 113,
        TrainingQuest_Fourth = 114,
        Bomb = 115,
        FriendsHelp = 116,
        RelationshipChainCall = 117,
        FriendsBargain = 118,
        BattleSpeed2 = 121,
        Defender = 122,
        LuckyGift = 123,
        HeroSkillOrder = 124,
        PatFace = 125,
        PlatWelfare = 126,
        QRcode = 127,
        Integration = 128,
        WX_Gameline = 129,
        WX_ESports = 130,
        Buluo = 131,
        HeartVip = 132,
        QQ_ESports = 133,
        Traffic = 134,
        KingCard = 135,
        ShareRedpacket = 136,
        CloudSummon = 137,
        QQGiftCenter = 138,
        WXGameCenter = 139,
        SoulStarAdv = 140,
        SugarCruise = 141,
        GVG = 142,
        Regression = 143,
        Recall = 144,
        QuartzScheme = 145,
        Richman = 146,
        PuzzledRed = 147,
        WelfareShare = 148,
        MonthPoem = 149,
        Festival = 152,
        TrainingQuest_Fifth = 153,
        TrainingQuest_Sixth = 154,
        CardThemeDay = 155,
        WorldBoss = 157,
        GuildCore = 158,
        GuildTreasure = 159,
        CraftCard = 160,
        /// <summary>
        /// These upper-case names are aliases that share a value with the member they name, e.g.
        /// UNLOCK_SEVEN_DAY_SEVEN and SevenDayActivity are both 54; since the values are equal,
        /// ToString on such a value may give either name.
        /// </summary>
        STAMINAEXPSTORE = StaminaExpStore,
        UNLOCK_SEVEN_DAY_SEVEN = SevenDayActivity,
        UNLOCK_TRAINING_PAGE = TrainingQuest,
        CARD_THEME_DAY = CardThemeDay,
        MONTH_ACTIVITY = MonthActivity,
        WORLD_BOSS = WorldBoss,
        DAILYSTAMINAPACK = DailyStamina,
        CRAFTCARD = CraftCard,
        /// <summary>
        /// The explicit 161 resets the implicit count after the aliases, so DAILYQUEST is 162,
        /// SOULSTAR 163, UNLOCK_STAMINA_BUY 164 and UNLOCK_LUCK 165.
        /// </summary>
        UNLOCK_LUCKEMPEROR = 161,
        DAILYQUEST,
        SOULSTAR,
        UNLOCK_STAMINA_BUY,
        UNLOCK_LUCK,
    }

    //隐藏头牌界面
    public enum HEADBOARD_HIDE_UI
    {
        STORYTALKDIALOG,    //剧情对话
        NPC_MISC,           //NPC杂项（木偶马车）
        DAILY_STAMINA,      //体力免费
        /// <summary>
        /// NUM is 3, one past DAILY_STAMINA, and stays equal to the count of entries above it only
        /// while it remains last.
        /// </summary>
        NUM,
    }

    //主镜头隐藏界面
    public enum MAINCAMERA_HIDE_UI
    {
        CARDBAG = 0,        //卡牌背包
        STAR,               //星石背包
        STORYMEMORY,        //剧情纪要
        TAILISMAN,          //符箓背包
        MAINPERSON,         //角色属性
        CARDLOVE,           //卡牌情意
        COLLECTION,         //图鉴
        AUGUR,              //卜筮
        ARENA,              //竞技场
        STAROFFLINEtEAM,    //魂星卡池
        SHAREWINDOW,        // 分享界面
		DRAWCARDADVANCE,         // 高级抽卡
        SOCIAL,             //社交关系
        TEAM,               //组合技能
        SHOP,               //商店
        ACHIEVEMENT,        //成就
        MISSION,            //任务
        SPOTDIFF,           //落樱缤纷
        FAIR,               //嘉年华
        RANK,               //冒险队排行榜
        HELP,   //帮助
        GUILDBOSSTRAIL,     //公会烈焰试练数据界面
        GUILDDETAIL,    //公会详情
        LOGIN,      //登陆界面
        AR,      // 拍照界面
        BOMB,   //炸弹人详情
        GVG,    //归宿详情
        CRAFTCARD,  //创卡界面
        WORLDBOSS,    //世界BOSS
        ROGUELIKE ,  //肉鸽冒险
        /// <summary>
        /// NUM works out to 30 because CARDBAG starts at 0 and 30 entries precede it, ROGUELIKE
        /// being 29; insert new screens above NUM so it keeps counting them.
        /// </summary>
        NUM,
    }

    public enum HyperLinkMoveToSceneNpcType
    {
        TreasuresShopNpc = 0,//秘宝堂
        YardStoryNpc = 1,
        Arena = 2, //竞技场
        MonsterFish = 3,//怪鱼
    }

    /// <summary>
    /// INVALID at -1 lets SINGLE start at 0 and MULTIPLE take 1; the two enums below follow the
    /// same -1 then 0 pattern for their modes.
    /// </summary>
    public enum JISI_TYPE
    {
        INVALID = -1,
        SINGLE,     //单人组合祭祀
        MULTIPLE,   //多人组合祭祀
    }
    public enum JISI_SINGLETYPE
    {
        INVALID = -1,
        NORMAL,     //普通祭祀
        ADVANCED,   //高级祭祀
        DEMO,        //演示模式
    }
    public enum JISI_MULTIPLETYPE
    {
        INVALID = -1,
        TEAMLEADER, //多人组合祭祀队长执行模式（点击祭品让人物显示操作界面）
        TEAM,       //多人组合祭祀队员执行模式（作为队员执行队长的操作，不可操作祭品）
    }

    public enum PlayStatus
    {
        /// <summary>
        /// With Invalid at -1, ChoosePrefer is 0, CountDown 1, Going 2, ChangeCard 3 and Finish 4.
        /// </summary>
        Invalid = -1,
        ChoosePrefer = 0,
        CountDown,
        Going,
        ChangeCard,
	    Finish,
    }

    public enum ITEMPACK_UI_TYPE
    {
        INVALID = -1,
        ALL = 0, //所有类型
        Card, //卡牌
	    KEY,//关键道具
        Other, //其他
        /// <summary>
        /// NUM is 4, one past Other, and MAX is an alias for it, so both names read as 4.
        /// </summary>
        NUM,
        MAX = NUM,
    }

	public enum ITEMPACK_TYPE
	{
		/// <summary>
		/// Only COMMON, at 0, is a real pack type; INVALID holds -1.
		/// </summary>
		INVALID = -1,
		COMMON = 0,		//通用背包类型
		
	}
}
