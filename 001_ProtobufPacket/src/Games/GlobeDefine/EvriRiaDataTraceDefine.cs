/*
 * Defines the seven-day activity task kinds as SevenDayActivityClassId numbers. Many kinds also
 * get a small parameter enum whose values run from 0 in declaration order, so each member can name
 * a slot among that task's parameters. A parameter enum is tied to its kind only by sharing the
 * kind's name after the prefix, for example SevenDayActivityParam_CardStar for CardStar (8); the
 * compiler does not link them. Most parameter enums start with a Count slot, but some put an id or
 * a condition first. Every type is a plain int-based enum, with no methods or state.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
    /// <summary>
    /// Spelled with a lowercase d in Sevenday, unlike the other parameter enums; Count is slot 0
    /// and AchievementResetType slot 1.
    /// </summary>
    public enum SevendayActivityParam_Achievement
    {
        Count,
        AchievementResetType,
    }
    /// <summary>
    /// Also spelled Sevenday; its single Count slot is 0.
    /// </summary>
    public enum SevendayActivityParam_AsynPvp
    {
        Count,
    }
    //七日活动
    //ClassId
    public enum SevenDayActivityClassId
    {
        /// <summary>
        /// HeroLevel is pinned to 1 and the members after it count upward implicitly, so MainStory
        /// is 2, CardStar 8 and BattleSucceed 20; inserting or removing a member above
        /// UnLockPareCard shifts every value between it and 39.
        /// </summary>
        HeroLevel = 1,			//主角等级
        MainStory,				//主线进度
        TreasureHunt,			//寻宝
        QuartzEquip,			//装备品质
        QuartzStrengthen,		//强化
        CardGetCollection,			//收集卡
        Adventure,				//冒险
        CardStar,				//卡牌星级
        CardRare,				//卡牌品质
        CardAwakening,				//觉醒
        CardLevel,				//卡牌等级
        SoulStarCopyScene,				//魂星歼灭战挑战
        AwakenCopyScene,		//觉醒节点挑战
        Share,					//分享
        CardMake,				//卡牌研发
        HeLuoRiftSide,		    //边缘裂隙
        HeLuoRiftCenter,		//蜃观之海
        HeLuoRiftFinish,		//心钥
        JueXingCopySceneFinish,				//觉醒爆发
        BattleSucceed,				//参与任意战斗
        EnterSoulStarCopy,				//参与歼灭战
        SoulStarOfflineAward,				//获得魂星离线奖励
        EnterHeluoRift,				//参与裂隙
        StarStrengthen,				//魂星合成
        TalismanMake,				//符箓制作
        CardDraw,				//卡牌抽卡
        AugurDraw,				//扶乩抽签
        SendYun,				//赠送猫鱼币
        CostLuck,				//消耗福箓
        ParticipationPVP,		//参与异步PVP
        GatherVigour,				//获取竞技场采集次数
        TowerCopySceneJoinCount,				//挑战演武场次数
        TowerCopyScenePass,				//演武场通过
        Melee,					//近战
        FinishStory,				//完成剧情
        WinSynPVP,				//赢得共享试炼
        OrbCount,			//摆件数
        /// <summary>
        /// The explicit 39 skips 38, which no member takes, and restarts the count: WinAsynPVP is
        /// 40, StoryCopy 46 and StoryLevelStar 60.
        /// </summary>
        UnLockPareCard = 39,			        //解锁火力搭子
        WinAsynPVP,			//赢得异步Pvp
        FinishCircleQuest,			//完成闯关挑战
        UnlockSkin,			//解锁皮肤
        CardIntimacy,			//好感度
        TalismanLevelUp,			//符箓升级
        CardPredestinedLove,			//缘定红绳
        StoryCopy,			//自动战斗剧情本
        AddFriend,			//添加好友
        JoinGuild,				//加入公会
        BattleBoss,				//公会boss
        DailyLogin,				//每日登陆
        Achievement,				//成就
        CardQuartzSet,				//卡牌符文套装
        EquipedQuartzCount,				//佩戴符文
        CardDrawTeam,				//组合技能
        CardDrawCombo,				//组合技能连击程度
        DyeColor,				//染色
        CardHave,				//拥有卡牌
        AsynPvp,				//异步竞技场
        CardSet,				//卡牌编队
        StoryLevelStar,				//剧情关卡副本
    }

    //Param_Index
    public enum SevenDayActivityParam_BattleSucceed
    {
        /// <summary>
        /// Count is slot 0, BattleStart 1 and BattleEnd 2.
        /// </summary>
        Count,
        BattleStart,
        BattleEnd,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardAwakening
    {
        CardCount,
        Awakening,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardGetCollection
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_SendYun
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardDraw
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_AugurDraw
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardStar
    {
        /// <summary>
        /// CardCount is slot 0 and NeedStar slot 1; CardRare and CardLevel below use the same
        /// two-slot layout.
        /// </summary>
        CardCount,
        NeedStar,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardRare
    {
        CardCount,
        NeedRare,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardLevel
    {
        CardCount,
        NeedLevel,
    }

    //Param_Index
    public enum SevenDayActivityParam_CostLuck
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_QuartzStrengthen
    {
        /// <summary>
        /// QuartzCount is slot 0 and NeedStrengthen slot 1.
        /// </summary>
        QuartzCount,
        NeedStrengthen,
    }

    //Param_Index
    public enum SevenDayActivityParam_HeroLevel
    {
        /// <summary>
        /// A single slot, NeedLevel at 0, with no Count slot.
        /// </summary>
        NeedLevel,
    }

    //Param_Index
    public enum SevenDayActivityParam_QuartzEquip
    {
        NeedStar,
    }

    //Param_Index
    public enum SevenDayActivityParam_GatherVigour
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_TreasureHunt
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_TowerCopyScenePass
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_WinAsynPVP
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_WinSynPVP
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_Melee
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_Adventure
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_JueXingCopySceneFinish
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_EnterSoulStarCopy
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_SoulStarOfflineAward
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_FinishCircleQuest
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_BattleBoss
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_Share
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_StarStrengthen
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardIntimacy
    {
        Count,
        Level,
    }

    //Param_Index
    public enum SevenDayActivityParam_CardPredestinedLove
    {
        Count,
        Level,
    }

    //Param_Index
    public enum SevenDayActivityParam_SoulStarCopyScene
    {
        /// <summary>
        /// BaseId comes first at 0 and Level at 1; AwakenCopyScene below has the same layout.
        /// </summary>
        BaseId,
        Level,
    }

    //Param_Index
    public enum SevenDayActivityParam_AwakenCopyScene
    {
        BaseId,
        Level,
    }

    //Param_Index
    public enum SevenDayActivityParam_FinishStory
    {
        /// <summary>
        /// Here Count is slot 1, not 0, because StoryLine takes the first slot.
        /// </summary>
        StoryLine,
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_EnterHeluoRift
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_OrbCount
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_UnLockPareCard
    {
        /// <summary>
        /// Count is 0 and Pare 1.
        /// </summary>
        Count,
        Pare,
    }

    //Param_Index
    public enum SevenDayActivityParam_TalismanMake
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_AddFriend
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_JoinGuild
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_ParticipationPVP
    {
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_UnlockSkin
    {
        /// <summary>
        /// BaseID takes slot 0, so Count is 1.
        /// </summary>
        BaseID,
        Count,
    }

    //Param_Index
    public enum SevenDayActivityParam_StoryCopy
    {
        /// <summary>
        /// Count is slot 0, then CopySceneStart 1, CopySceneEnd 2 and CopySceneStar 3, the widest
        /// parameter layout among these enums.
        /// </summary>
        Count,
        CopySceneStart,
        CopySceneEnd,
        CopySceneStar,
    }
}
