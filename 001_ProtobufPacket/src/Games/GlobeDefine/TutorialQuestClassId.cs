/*
 * Numbers each kind of tracked progress for tutorial-type quests. These include clearing levels,
 * drawing or upgrading cards, entering game modes, logging in and spending resources. Every member
 * sets its value explicitly, so the integer, not the declaration position, identifies a kind. The
 * values span 1 to 93, but they are neither contiguous nor declared in numeric order.
 */
namespace Games.GlobeDefine
{
    /// <summary>
    /// 引导类任务进度量模板Id
    /// </summary>
    public enum TutorialQuestClassId
    {
        /// <summary>
        /// Values start at 1, so default(TutorialQuestClassId), which is 0, matches no member.
        /// </summary>
        BattleSucceed = 1,                              //主线关卡通关
        DrawCard = 2,                                   //抽卡
        GetCard = 3,                                    //获得卡牌
        FinishStoryLine = 4,                            //完成主线剧情
        LevelUp = 5,                                    //卡牌升级
        StarEquip = 6,                                  //装备(进化)
        AwakeCopySucceed = 7,                           //通关觉醒(修罗道)副本某难度
        StarCopySucceed = 8,                            //通关升星(饿鬼道)副本某难度
        StarStrengthen = 9,                             //星灵环强化
        TalismanMake = 10,                              //锻造(幻化)宝具
        TalismanEquip = 11,                             //装备宝具
        EnterHeluorift = 12,                            //进入河洛裂缝
        JoinGuild = 13,                                 //加入公会(已弃用)
        CardAwake = 14,                                 //基因培养仓觉醒
        TeamBattle = 15,                                //组队战斗(按完成次数)
        EnterMelee = 16,                                //进入领主战
        OpenTeamUI = 17,                                //打开组队界面
        ReqAugur = 18,                                  //请求占卜
        EnterGuildScene = 19,                           //进入公会场景
        CompleteCircleQuest = 20,                       //完成一轮循环任务
        AsyncPVP = 21,                                  //异步竞技场战斗
        SyncPVP = 22,                                   //同服战斗
        TowerCopy = 23,                                 //爬塔轮次
        CardRelationUI = 24,                            //打开卡牌羁绊界面
        TeamDrawCard = 25,                              //团队招募
        CollectLingAir = 26,                            //搜集灵气
        CardAffinityDensity = 27,                       //卡牌羁绊
        StarStrengthenLevel = 28,                       //星灵环强化到某级
        MeleeWin = 29,                                  //领主战累计10场
        AsyncPVPWin = 30,                               //异步竞技场
        SyncPVPWin = 31,                                //同服排位赛
        CardStarLevel = 32,                             //进阶
        GetTongAwakeningItem = 33,                      //获得通灵材料(群)
        GetCommonAwakeningItem = 34,                    //获得通灵材料(普)
        CardAffinityDensityItem = 35,                   //卡牌羁绊密度可领取的奖励
        CardAwake2 = 36,                                //觉醒
        CardYuChengUI = 37,                             //打开御城界面
        CardOrbmentUI = 38,                             //打开水晶界面
        CardQuartzSetFour = 39,                         //一套装备水晶
        CardLevel = 40,                                 //水晶使用数量
        House = 41,										//家园
        Endless = 42,                                   //无穷深渊
        CardIntimacy = 43,                              //羁绊
        StoryLevel = 44,                                //爬塔

        EnterFair = 45,                                 //逛庙会
        EnterSpotDiff = 46,                             //逛庙会进入2048小游戏

        CardDev_EnvType = 47,                        //有排期的卡，某环境类型，资质词条数量
        CardDev_ID = 48,                             //有排期的卡，完成某卡牌属性词条

		/// <summary>
		/// This stretch is declared out of numeric order: its values run 56, 51, 54, 55, 57 and 58.
		/// No member holds 49, 50, 52 or 53, so check the whole list before picking a number for a
		/// new entry.
		/// </summary>
		TeamPassAwakeCopySceneLevel = 56,		    //组队通关觉醒副本

        EquipQuartzSuit = 51,                       //穿戴指定属性和数量的组合

        OpenQuartzSellUI = 54,                      //各开一次打造、合成、镶嵌面板
        ContinueLoginDay = 55,                      //连续登陆天数
		TeamPassSoulCopyScene0Level = 57,				//组队魂之归途日轮
		TeamPassSoulCopyScene1Level = 58,				//组队魂之归途月轮

        DrawCardCombo = 59,                         //组合抽特定英灵
        NCardStarLevel = 60,                        //N个指定卡牌进阶

        LoginDaySumAfterQuest = 61,                 //引导进行到任务XX完成后过了X天

        BattleSucceedWithCardHP = 62,               //关卡结束时通关，主卡的剩余军团血量大于X
        BattleSucceedWithCardStar = 63,             //关卡结束时通关，主卡的星级为X
        BattleSucceedWithCardAwake = 64,            //关卡结束时通关，主卡的觉醒等级为X
        BattleSucceedWithCardLevel = 65,            //关卡结束时通关，主卡的等级为X
        BattleSucceedWithCardStarAuto = 66,         //在自动战斗左下角选择该卡，在关卡结束时通关，该卡的星级为X
        BattleSucceedWithCardAwakeAuto = 67,        //在自动战斗左下角选择该卡，在关卡结束时通关，该卡的觉醒等级为X
        BattleSucceedWithCardLevelAuto = 68,        //在自动战斗左下角选择该卡，在关卡结束时通关，该卡的等级为X
        BattleSucceedExtraCardExp = 69,             //关卡结束时通关，全部卡牌中，指定卡牌的获得经验额外加成大于等于X%
        TenBattle = 70,                             //通关X次十连
        AwakeCopyStrategy = 71,                     //难度X中通关武艺卷X次
        StarCopyStrategy = 72,                      //难度X中通关寒献X次
		EquipQuartzSlot = 73,						//镶嵌指定编号水晶
        CostAdvanceDrawCardItem = 74,               //消耗X个指定抽卡用的物品

        TakePicAndShare =   75, //截图并分享

        /// <summary>
        /// These three correspond to BattleSucceedWithCardLevel, BattleSucceedWithCardLevelAuto and
        /// BattleSucceedExtraCardExp (65, 68 and 69). Their comments limit them to the tower mode.
        /// </summary>
        BattleSucceedWithCardLevel_StoryLevel = 76,            //关卡结束时通关，主线玩法中(指爬塔)，主卡的等级为X
        BattleSucceedWithCardLevelAuto_StoryLevel = 77,        //在自动战斗左下角选择该卡，在关卡结束时通关，主线玩法中(指爬塔)，该卡的等级为X
        BattleSucceedExtraCardExp_StoryLevel = 78,             //关卡结束时通关，主线玩法中(指爬塔)，全部卡牌中，指定卡牌的获得经验额外加成大于等于X%
        Login = 79,                                 //登陆X天
        /// <summary>
        /// From here to the end, the values run consecutively from 80 to 93 and have no
        /// descriptions. The next unused number above them is 94.
        /// </summary>
        UseItem = 80,
        KillMonster = 81,
        CostStamina = 82,
        CostCoin = 83,
        FestivalExchange = 84,
        UseItemToCity = 85,
        GetAppointSendCashAward = 86,
        OpenPresentShop = 87,
        BuyTongCount = 88,
        UpdateSoul = 89,
        UseHonor = 90,
        RefreshableExchangeShop = 91,
        MysterySalesRefreshableExchangeShop = 92,
        RefreshableExchangeShopAll = 93,
    }
}
