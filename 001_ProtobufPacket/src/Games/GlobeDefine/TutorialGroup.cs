/*
 * Identifies each tutorial group, one per guided feature, menu or battle step. Every member sets
 * its value explicitly, and together the values fill 0 to 98 with no gaps or repeats. So the
 * integer, not the member's place in the list, identifies a group, and moving lines around leaves
 * every value unchanged.
 */
namespace Games.GlobeDefine
{
    //引导分组
    public enum TutorialGroup
    {
        /// <summary>
        /// Because default(TutorialGroup) is 0, an uninitialised value is StoryBranch, not Invalid.
        /// </summary>
        Invalid = -1,
        StoryBranch = 0,    //主线支线选择
        TutorialBattle1 = 1,//第1关战斗引导
        Augur = 2,          //灵签引导
        DrawCard_1 = 3,     //橙卡抽卡动画
        EnterStory = 4,     //进入主线
        QuestFinish = 5,    //领取任务

        EnvChange = 6,      //环境变换
        QuartzEquip = 7,    //镶嵌水晶
        Achievement = 8,    //成就解锁
        StoryCopyScene = 9,     //爬塔关卡
        Guild = 10,    //公会开放

        AwakenCopyScene = 11,    //觉醒副本开放

        CardAwaken_1 = 12,    //绑定角色
        AugurNext = 13,    //重新占卜
        StarCopyScene = 14,    //升星副本开放

        QuartzStrengthen = 15,    //水晶强化
        AsyncPVP = 16,    //竞技场开放
        TalismanMake = 17,    //幻化宝具
        TalismanEquip = 18,    //装备宝具

        TeamUnite = 19,    //玩家组队
        HeLuoRift = 20,    //河洛裂缝
        StarHook = 21,    //星寰之钩

        CircleQuest = 22,    //循环任务
        LeaveStory = 23,    //退出主线——回忆文

        ChangeCard = 24, //标卡抽特色项目角色引导
        AutoBattle = 25,

        Teleport = 26,
        HeroSwitch = 27,   //角色切换引导        
        TutorialBattle2 = 28, //第4关战斗引导
        TutorialBattle3 = 29,
        CardDispatch = 30,

        CardIntimacy = 31,
        TowerCopyScene = 32,    //爬塔副本
        Arena = 33,             //竞技场引导
        Vigour = 34,			//竖琴精力引导
        Adventure = 35,			//莉莉丝冒险引导
        CardLove = 36,
        Melee = 37,             //领主引导
        MoveRot = 38,
        DrawCard_2 = 39,    //标卡抽卡动画

        CardAwaken_2 = 40,
        CardAwaken_3 = 41,
        CardLevelUp = 42,
        CardStarUp = 43,
        Recharge = 44,
        QuartzSuit = 45,
        TutorialBattle5 = 46,
        BreachQuest = 47,
        MoveToBattleNpc = 48,
        CardIntimacy_2 = 49,
        CardIntimacy_3 = 50,
        CardIntimacy_4 = 51,
        CardIntimacy_5 = 52,
        Reputation = 53,
        HeroTraitSkill = 54,
        StoryDialogNpc = 55,
        DrawCard_3 = 56,
        /// <summary>
        /// Numeric suffixes in the names do not follow the values: TutorialBattle2 is 28,
        /// TutorialBattle5 is 46, TutorialBattle4 is 57 and TutorialBattle6 is 61.
        /// </summary>
        TutorialBattle4 = 57,
        CardIntimacy_Gift = 58,
        House = 59,
        TreasureHunt = 60,
        TutorialBattle6 = 61,
        OnHook = 62,
        FilterChoose = 63,
        MainQuest = 64,
        StoryCopyScene_2 = 65,
        StoryCopyScene_3 = 66,
        AsyncPVPRobot = 67,
        DrawCard_Leader = 68,
        DrawCard_Team = 69,
        MiaoHui = 70,
        JieJieShiLian = 71,
        FeedTheFish = 72,
        FindDiff = 73,
        BattleFailure = 74,
        Battle_GuiBingComic = 75,
        Battle_HuanZhen = 76,
        StoryCopyScene_4 = 77,
        StoryCopyScene_GetAward = 78,
        StaminaExpStore = 79,
        HuanZhenHire = 80,
        Team = 81,
        MonthWine = 82,
        LOOPQUEST = 83,
        FenXing = 84,
        WuHua = 85,
        SpotDiffChat = 86,
        SevenDay = 87,
        TreasureBox = 88,
        Fireworks = 89,
        NuwaStone = 90,
        Rogue = 91,
        GuildFight = 92,
        CardQuartzSuit = 93,
        RabbitFeed = 94,
        CardBaby = 95,
        CraftCard = 96,
        CardTheme = 97,
        /// <summary>
        /// BanPick holds the highest value, so the next free number is 99. Reusing any number from
        /// 0 to 98 would make two names share one value.
        /// </summary>
        BanPick = 98,
    }
}
