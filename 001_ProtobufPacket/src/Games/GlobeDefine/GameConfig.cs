/*
 * Declares plain data holders with public fields: a large configuration record, a record of
 * starting settings for creating an object, a ranking player entry, a set of ranking display
 * options, a small nested record with lowercase field names, and a story progress record. Apart
 * from the configuration record, which lives in Games.GlobeDefine, these types sit in the global
 * namespace, and none of them refers to another. Most of the work is in defaults: fields start
 * either at the C# default (0, false, null) or at a literal given in the declaration, and
 * constructors or reset methods adjust a few of them. StoryLineStatus has the only real logic: it
 * unpacks an integer bitmask into a bool array and reads single flags back with a range check.
 * RankItemPlayerInfo.Clear and StoryLineStatus.CleanUp each put their object back into its
 * starting state so the instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Schema;
using UnityEngine;
using XEditor;


using GameStorySystem;
using Games.GlobeDefine;
using Games.Battle;
using Games.Events;
using Games.FriendSystem;
using Games.RedPoint;
using Games.LogicObj;
using Games.UISystem;
using Games.BagSystem;
using Games.ParticleEmitters;
using Games.MallSystem;
using GamePlayerShop;
using Games.UI;

using MmoNetwork;
using ProtobufPacket;

using StageElementSystem;



namespace Games.GlobeDefine
{
    /// <summary>
    /// Every member is a public mutable field with no properties or methods, so any holder of the
    /// instance can overwrite any value directly. The fields from here down to m_bIsOpenYardProd
    /// have no initializers (BombMapMinX's explicit 0 equals the default), so on a new instance
    /// every bool in this group reads false and every number reads zero.
    /// </summary>
    public class GameStruct_GameConfig
    {
        /// <summary>
        /// buy value
        /// </summary>
        public int m_nStaminaMaxParam;
        /// <summary>
        /// These are plain ints with no range enforced, so zero or negative values are stored as
        /// given; a new instance has all of them at 0.
        /// </summary>
        public int m_nStaminaRecoverInterval;
        public int m_nStaminaRecoverVal;
        public int m_nStaminaBuyValue;
        public int m_nStaminaBuyTimesPerday;
        public int m_nStaminaBuyParam1;
        public int m_nStaminaBuyParam2;
        /// <summary>
        /// secrect shop
        /// </summary>
        public int m_nSecretShopRefershYuanBao;
        public int m_nSecretShopRefreshInterval;
        /// <summary>
        /// card intimacy
        /// </summary>
        public int m_nCardIntimacyExp0;
        public int m_nCardIntimacyExp1;
        public int m_nCardIntimacyExp2;
        public int m_nCardIntimacyMaxLv;
        /// <summary>
        /// guild
        /// </summary>
        public int m_nGuildCreatePrice;
        public int m_nGuildTimelineCnt;
        public int m_nGuildMemberCnt;
        public int m_GuildImpeachTime4Admin;
        public int m_GuildImpeachTime4Regular;
        /// <summary>
        /// other
        /// </summary>
        public int m_nNewPlayerStoryLine;
        public int m_nOrbmentAssistSlotAttachUpPercent;
        /// <summary>
        /// Each of these switches reads false on a new instance and stays false until some code
        /// assigns true.
        /// </summary>
        public bool m_IsFirstChargeOpen;
        public bool m_IsChargeFundOpen;
        public bool m_IsSevenDayActivityOpen;
        public bool m_IsSocialOpen;
        public bool IsDrawCardOpen_Advance_UP;
        /// <summary>
        /// Nothing here relates the notice, begin and end values, so the record itself does not
        /// check that begin comes before end.
        /// </summary>
        public long DrawCardAdvanceUpNoticeTime;
        public long DrawCardAdvanceUpBeginTime;
        public long DrawCardAdvanceUpEndTime;
        public bool m_IsDailySignActivityOpen;
        public long m_DailySignActivityBeginTime;
        public long m_DailySignActivityEndTime;
        public int m_DailySupplementSignTime;
        public int m_MaxSupplementSignTime_Normal;
        public int m_MaxSupplementSignTime_Recharge;
        public bool m_bIsMonthCardOpen;
        public bool m_bIsOpenTreasuresShop;
        public int m_nTreasuresShopDuration;
        public int m_nAsyncPVPRefreshCost;
        public bool m_bIsOpenHeadFrame;
        public bool m_IsOpenMonsterFish;
        public int m_SoundDownloadPreviewId;
        public bool m_MonthWineOpen;
        public long m_MonthWineBeginTime;
        public long m_MonthWineEndTime;
        public int m_MonthWineGoodsID;
        public long m_nMonthActivityBeginTime;
        public long m_nMonthActivityEndTime;
        public bool m_isForeceClientUpdate;
        public int m_foreceClientUpdateResversion;
        public bool m_isOpenTitle;
        public int m_nOpenTitleLevel;
        public bool m_isForceDisplayTitle;
        public int m_nForceTitleId;
        public long m_nForceDisplayTitleBeginTime;
        public long m_nForceDisplayTitleEndTime;
        public bool m_bSubscriptionOpen;
        public int m_SubscriptionGoodsID;
        public long m_BlessBagStartDate;
        public long m_BlessBagEndDate;
        public bool m_IsOpenluckemperor;
        public int m_LuckemperorAwardStartTime;
        public int m_LuckemperorAwardDurationTime;
        public bool m_DrawCardUpAward;
        /// <summary>
        /// BombMapMinX spells out the default 0 while BombMapMinZ relies on it; both start at 0,
        /// and their counterparts BombMapMaxX and BombMapMaxZ, declared further down, start at 20
        /// and 30.
        /// </summary>
        public int BombMapMinX = 0;
        public int BombMapMinZ;
        public bool IsOpenFriendsHelp;
        public int FriendsHelpTdBuyStaminaTimes;
        public int FriendsHelpSoulFailTimes;
        public bool IsOpenCloudSummon;
        public long m_CloudSummonBeginTime;
        public long m_CloudSummonEndTime;
        public bool m_IsOpenInstallChannelLimit;
        public bool m_IsOpenSubScribe;
        public bool m_IsOpenCredit;
        public bool m_OpenTeamFriendInviteQQWX;
        public bool m_IsOpenWXGameCenter;
        public bool m_IsOpenGiftCenter;
        public bool m_IsOpenIntegration;
        public bool m_IsOpenGameLine;
        public bool m_IsOpenWXVideo;
        public bool m_IsOpenBuluo;
        public bool m_IsOpenHeartVip;
        public bool m_IsOpenQQESports;
        public bool m_IsOpenSpecialFlow;
        public bool m_IsOpenFreeFlow;
        public bool m_IsOpenProtectGrow;
        /// <summary>
        /// Despite the Is prefix this field is an int, not a bool, so callers must compare it as a
        /// number; it starts at 0.
        /// </summary>
        public int m_IsOpenSharePacket;
        public bool m_IsOpenCommunity;
        public bool m_IsOpenAddQQFriend;
        public bool IsOpenSuperR;
        public bool IsOpenGRobot;
        public int m_OpenWelfareShareLevel;
        public int m_OpenMonthPoemLevel;
        public int m_nMonthPoemGoodsId;
        public bool m_IsOpenReviewiOS;
        public bool m_IsDrawCardBubbleOpen;
        public bool m_IsOpenPandoraShop;
        public bool m_IsOpenPandoraFeatured;
        public bool IsShareToSinaWeiBoOpen;
        public bool m_bIsAROpen;
        public bool m_bIsOpenPreRole;
        public long SugarCruiseBeginTime;
        public long SugarCruiseEndTime;
        public bool m_IsOpenReCall;
        public bool m_IsOpenRegression;
        /// <summary>
        /// This end value is an int, while most begin and end fields in this record are longs, so a
        /// long cannot be assigned to it without a cast.
        /// </summary>
        public int m_RegressionEndTime;
        public int m_ReCallLapsedDay;
        public int m_nReCallMax;
        public int m_nRegressionDropPreviewID;
        public bool m_bIsProtectCarrotOpen;
        public long m_ProtectCarrotBeginTime;
        public long m_ProtectCarrotEndTime;
        public bool m_bIsPuzzledRedEnvelopOpen;
        public long m_PuzzledRedEnvelopBeginTime;
        public long m_PuzzledRedEnvelopEndTime;
        public bool m_bIsOpenConsumeCardShop;
        public int m_nReCallShareNumber;
        public int m_nGuildCenterCoreLevel;
        public bool IsYardFeedRabbitOpen;
        public bool IsOpenNewbee;
        public bool m_bIsOpenYardProd;

        /// <summary>
        /// From here on the fields carry initializers, which run when the object is constructed, so
        /// a new instance starts with these literal values instead of zero or false.
        /// </summary>
        public float m_CardAddExpReduceRate = 0.33f;
        public int m_nGuildApplyMax = 10;
        public int m_nGuildApplyOverdueTime = 86400;
        public int m_nGuildApplyOneKeyCD = 30;
        public int m_nSoulStarCopySceneOpenOfflineCD = 2;
        public bool m_IsTalismanOpen = true;
        public bool m_IsDrawCardOpen = true;
        public bool m_IsDrawCardOpen_Normal = true;
        public bool m_IsDrawCardOpen_Advance = true;
        public bool m_IsDrawCardOpen_Leader = true;
        public bool m_IsDrawCardOpen_Team = true;
        /// <summary>
        /// The main and assist rates form two parallel series keyed 3 to 6 by the name suffix: main
        /// rates step 50, 60, 70, 80 and assist rates 5, 6, 7, 8, so each assist value is one tenth
        /// of its main counterpart.
        /// </summary>
        public int m_nOrbalMainAttrUpRatePercent3 = 50;
        public int m_nOrbalMainAttrUpRatePercent4 = 60;
        public int m_nOrbalMainAttrUpRatePercent5 = 70;
        public int m_nOrbalMainAttrUpRatePercent6 = 80;
        public int m_nOrbalAssistAttrUpRatePercent3 = 5;
        public int m_nOrbalAssistAttrUpRatePercent4 = 6;
        public int m_nOrbalAssistAttrUpRatePercent5 = 7;
        public int m_nOrbalAssistAttrUpRatePercent6 = 8;
        /// <summary>
        /// Starts at -1 rather than 0, like several other fields below such as m_nCardLoveNeedItem
        /// and m_guildOwnerTitleId, so its starting value differs from the zero a field without an
        /// initializer would hold.
        /// </summary>
        public int m_nStoryLevelFullSpirit = -1;
        public float m_QuartzSellReduceRate = 0.2f;
        public float m_nCardExpCoinRate = 0.5f;
        public int m_nCardStarPerCoin = 20000;
        public bool m_bDailySignOpen = true;
        public int m_nGuildChangeNamePrice = 100;
        public bool m_bIsOpenPlayerChangeName = true;
        public int m_nPlayerChangeNamePrice = 999;
        public int m_nVigourGatherCD = 5;
        public int m_nVigourMaxValue = 150;
        public int m_nVigourRecoverInterva = 1200;
        public int m_nVigourRecoverValue = 1;
        public int m_nCardLoveNeedItem = -1;
        public int m_nCardLoveInviteCD = 15;
        /// <summary>
        /// The two open and close pairs are separate fields rather than a list; in each pair the
        /// close value is one above the open value (12 and 13, then 20 and 21).
        /// </summary>
        public int m_nArenaOpenTime = 12;
        public int m_nArenaCloseTime = 13;
        public int m_nArenaOpenTime2 = 20;
        public int m_nArenaCloseTime2 = 21;
        public int m_nArenaProvisionalPlay = 10;
        public int m_nSoloWaitTime = 30;
        //分享
        public bool m_bIsShareOpen = true;
        //远端充值开启
        public bool m_bIsOpenRechargeClient = true;
        //刷新积分商店
        public int m_nRefreshSecretShopCost = 10;
        public bool m_IsTutorialRepeatOpen = true;
        public bool m_IsCardDyeColorOpen = true;
        public bool m_IsHeroDyeColorOpen = true;
        public bool m_IsIntimacyOpen = true;
        public int m_IntimacyUnLockCallCard = 3;
        public int m_IntimacyUnLockCallCardRelax = 4;
        public int m_nArenaWeekYuanBaoPlay = 10;
        //充值档位
        public int FirstChargeGradeOne = 1;
        public int FirstChargeGradeTwo = 1;
        //基金
        public int LevelFundPric = 1;
        public int LevelFundByLevel = 1;
        public int LevelFundGoodsID = 1;
        public float LoginPlatCoinAddPercent = 0.01f;
        public int m_SocialGameID = 1000;
        public bool IsLevelAwardOpen = true;
        public float QQSVipCoinAddPercent = 0.01f;
        public bool m_bIsOpenCDKey = true;
        public bool m_IsOpenPatFace = true;
        public int m_BattleTimes = 10;
        public bool m_IsCollectionOpen = true;
        public bool m_IsCollectionCardOpen = true;
        public bool m_IsCollectionStarOpen = true;
        public bool m_IsCollectionTalismanOpen = true;
        public bool m_bIsExchangeShopOpen = true;
        public bool m_bIsExtraAwardOpen = true;
        public bool m_bIsMSDKQQWXOpen = true;
        public bool IsPieceDonateOpen = true;
        public int m_CARDPIECE_MAX = 999999;
        public int m_guild_cardPiece_Max = 10;
        public int m_nReputationOverPoint = 100;
        public int m_nYardMaxCardNum = 7;
        public bool m_bIsRechargeCardAwardOpen = true;
        public bool m_bIsWeekCardOpen = true;
        /// <summary>
        /// Although it carries the b prefix of the bool fields, this field is a float and starts at
        /// 1.
        /// </summary>
        public float m_bGuildShopPriceFactor = 1;
        public int m_nTeamInviteCD = 60;
        public bool m_IsOpenYuanBao2GoldCoin = true;
        public int m_nYuanBao2GoldCoin = 100;
        public int m_nWorldChatCD = 15;
        public int m_nGuildChatCD = 3;
        public int m_nSendReqAccountPerSize = 100;
        public bool m_bIsActivityRechargeOpen = true;
        public int m_nHeroSkillUnLock1 = 15;
        public int m_nHeroSkillUnLock2 = 25;
        /// <summary>
        /// The factors are written out for readability; 3 * 24 * 60 * 60 is folded to 259200 at
        /// compile time, the number of seconds in three days.
        /// </summary>
        public int m_nYardOpRecTime = 3 * 24 * 60 * 60;
        public int m_nYardCardIntimacy = 5;
        public int m_nCardRelaxAnimCD = 60;
        public bool m_bIsGuildOpen = true;
        public bool m_bIsGuildSceneOpen = true;
        //特性技能
        public bool m_bIsTraitSkillOpen = true;
        //社区分享
        public bool m_bIsSocialSpaceOpen = true;
        public int TutorialFinishFaceDir = -180;
        public int m_nShareQuartzNeedStar = 4;
        public int m_nCardAwakeningSkillChangeCost = 10000;
        public bool m_IsOpenHangpiece = true;
        public int m_GuildAnswerHour = 21;
        public int m_GuildAnswerMin = 25;
        public int m_GuildAnswerDelta = 300;
        /// <summary>
        /// 帮会答答乐题目数量
        /// </summary>
        public int m_GuildAnswerCount = 30;
        /// <summary>
        /// 帮会答答乐题目等待时间(秒)
        /// </summary>
        public int m_GuildAnswerWaitTime = 30;
        public int m_nSpotDiffCopySceneOpen = 6;
        public int m_nSpotDiffRoundCount = 6;
        public int m_nSpotDiffDayPlayCount = 2;
        public int m_nSpotDiffRoundTime = 30;
        public int m_nSpotDiffWrongLockTime = 2;
        public int m_GuildContributeCount = 5;

        public int m_nMonsterFishMaxCount = 3;
        public int m_nMonsterFishCopySceneOpen = 7;
        /// <summary>
        /// Each of these two values is held in a single int, 2100 and 2300; m_nDefenderStartTime
        /// and m_nDefenderEndTime below use the same one-int form with 1930 and 2000, whereas the
        /// guild answer values above split hour and minute across two fields.
        /// </summary>
        public int MonsterFishStartTime = 2100;
        public int MonsterFishEndTime = 2300;
        /// <summary>
        /// 怪兽鱼世界地图配置NPC Id
        /// </summary>
        public int MonsterFishNPCId = 3300;
        public int m_nSpotDiffDiffCount = 5;
        public int m_nSpotDiffCopySceneId = 547;
        //星级奖励
        public bool m_bIsCardStarAwardOpen = true;
        public int m_nOpenAwakenMatCopySceneCostLevel = 1;
        public int m_nOpenAwakenMatCopySceneCostYao = 100;
        public int m_nOpenAwakenMatCopySceneCostRen = 100;
        public int m_nOpenAwakenMatCopySceneCostHen = 100;
        //精力转求道经验
        public bool m_bIsStaminaExpStoreOpen = true;
        public int m_nFairTicketItemId = 10;
        public int m_nFairCountDownTime = 5;
        public int m_nFairGameTime = 120;
        /// <summary>
        /// These timing fields are floats while the nearby m_nFairCountDownTime and m_nFairGameTime
        /// are ints, so only the f-prefixed fields can hold fractional values such as 1.5.
        /// </summary>
        public float m_fFairBillTimeMax = 7;
        public float m_fFairBillChanceTime = 6;
        public int m_nFairComboScore = 50;
        public float m_fFairChangeCardTime = 4;
        public float m_fFairMagicBackTime = 1.5f;
        public float m_fFairBillProtectTime = 3;
        public int m_nLoanMaxPerDay = 20;
        public bool m_bIsRankOpen = true;
        public bool m_bIsScreenShotOpen = true;
        public int m_nDailyContinueCircleAddDay = 100;
        public int m_nFairNoTicketStamina = 10;
        public int m_nFairNoTicketDayPlayMax = 10;
        public bool m_bOpenAwakenMatCopyTeamBattle = true;
        public bool m_bOpenAwakenMatCopyTeam10Battle = true;
        public bool m_bIsSoulStarCopySceneTeamBattleOpen = true;
        public bool m_bIsSoulStarCopySceneTeam10BattleOpen = true;
        public bool IsLimitedTimeRebateOpen = true;
        public bool IsLongTimeRebateOpen = true;

        public bool IsGuildBossTrailOpen = true;

        public int m_nLoanEarnPerBattle = 1;
        public int m_nLoanCoinPerBattle = 100;
        /// <summary>
        /// Together with the fields above, the defaults are ordered m_fFairBillChanceTimeMin 4 &lt;
        /// m_fFairBillChanceTime 6 &lt; m_fFairBillTimeMax 7; nothing in the record keeps that
        /// order if the values are reassigned.
        /// </summary>
        public float m_fFairBillComboChanceFactor = 0.95f;
        public float m_fFairBillChanceTimeMin = 4f;
        public bool m_bIsMeleeOpen = true;
        public bool m_bIsGuildGroupOpen = true;
        public float m_fSpotDiffReadyTime = 2.0f;
        public int m_nSpotDiffCountDownTime = 3;
        public float m_fSpotDiffWaitTime = 2.5f;
        public int m_UnlockLevelSummonCard4 = 10;
        public int m_UnlockLevelSummonCard5 = 15;
        public bool m_bOpenFriendPoint = true;
        public bool m_bIsOpenDrawCardLoading = true;
        /// <summary>
        /// The string starts empty and the list starts with one entry; they are separate fields,
        /// and nothing here keeps one in step with the other.
        /// </summary>
        public string m_SoundDownloadTiggerMissionId = string.Empty;
        public List<int> m_SoundDownloadTiggerMissionIds = new List<int>() { 40007 };
        public bool m_IsOpenSoundDownload = true;
        public int m_YardWonderfulNoteMaxCount = 3;
        public int m_YardWonderfulNoteDoor = 10;
        public int m_IncubationCardStar = 2;
        public int m_IncubationCardId = 59;
        public bool m_bIsSpotDiffOpen = true;
        public bool m_bIsMonthActivityOpen = true;
        public int m_FriendNumMax = 99;
        public int m_nMonthWineDropPreviewId = 1;
        public bool m_bOrbmentOpen = true;
        public bool m_IsOpenArenaChat = true;
        public int m_guildOwnerTitleId = -1;
        public bool m_IsSoulstarCopyAssistantOpen = true;
        public bool m_IsAwkenCopyAssistantOpen = true;
        public int m_CopyAssistantConsume = 1;
        public int m_CopyAssistantBattleFailMax = 1;
        public int m_CopyAssistantTimes = 5;
        public int m_CopyAssistantMaxPer = 5;
        public int m_GuildBossTrailStamina = 20;
        public bool m_IsOfflineMissionOpen = true;
        public float m_OfflineMissionCardUpRate = 0.10f;
        public int m_OfflineMissionRefreshInterval = 8;
        
        //祈福
        public bool m_bIsOpenLottery = true;
        //替补预览
        public bool m_bIsReplacement = true;
        public bool m_IsOpenBlessBag = true;
        public int m_BlessBagPhase = 1;
        public bool m_bIsDefenderOpen = true;
        public int m_nDefenderCostGuildGold = 1000;
        public int m_nDefenderStartTime = 1930;
        public int m_nDefenderEndTime = 2000;
        public int m_nDefenderOpenDayRange = 67;
        public int m_nDefenderStartReadyTime = 5;
        public bool m_bIsOpenCardCosply = true;
        public int m_nCosplyItemId = 11;
        public int m_nCosplyChooseRoleCD = 10;
        public int m_nAreaId = 1;
        public int m_nPlatId = 1;
        public int m_nPartition = 1;
        public int m_nDefenderCollectCostTime = 10;
        public int m_nDefenderStage1Time = 15;
        public int m_QQWXFriendRankSize = 200;
        /// <summary>
        /// 1 * 60 * 60 is folded to 3600, the number of seconds in one hour.
        /// </summary>
        public int m_QQWXFriendRankExpireTime = 1 * 60 * 60;
        public int m_nCreditDefaultScore = 500;
        //爆破
        public bool IsBombOpen = true;
        public int BombCopySceneOpen = 10;
        public int BombReadyTime = 3;
        public int BombPlayerHp = 5;
        public int BombRadiusSmall = 2;
        public int BombRadiusBig = 4;
        public int BombDisposalTime = 5;
        /// <summary>
        /// BombDisposalOpTime starts at 5000 and BombDisposalTime at 5; they are separate fields,
        /// and the record does no conversion between them.
        /// </summary>
        public int BombDisposalOpTime = 5000;
        public float BombDisposalDist = 2.0f;
        public int BombScoreFactorDisposal = 20;
        public int BombScoreFactorTime = 1;
        public int BombMapMaxX = 20;
        public int BombMapMaxZ = 30;
        public int BombMaxAwardTime = 2;
        public int BombPlayerCount = 8;

        public bool enableAsyncCreateNpc = true;
        public bool enableAsyncRefreshWrapList = true;
        public int m_nDefenderBossChallengeCD = 30;
        public int FriendsHelpAllPreviewId = -1;
        public int m_DrawCardTeamOpenTime = 7;
        /// <summary>
        /// The three offset components are kept as separate floats rather than a UnityEngine
        /// Vector3, so a caller that needs a vector must build it from the three values.
        /// </summary>
        public float BombSceneOffsetX = 30.85f;
        public float BombSceneOffsetY = 23.64f;
        public float BombSceneOffsetZ = 50.74f;
        public int m_nDefenderMonsterAttackDamage = 100;
        public int m_nDefenderEliteAttackDamage = 200;
        public int m_nDefenderMonsterExplodeDamage = 200;
        public int m_nDefenderEliteExplodeDamage = 400;
        public int m_nDefenderBossAttackDamage = 500;
        public int m_nDefenderBossBattleFuryRound = 30;
        /// <summary>
        /// These two longs start at the small values 1 and 7, while the other long begin and end
        /// fields around them start at much longer literals, so the two groups do not share one
        /// scale.
        /// </summary>
        public long m_CloudSummonOpenServiceBegin = 1;
        public long m_CloudSummonOpenServiceEnd = 7;
        public bool m_IsOpenWelfareShare = true;
        public long m_WelfareShareBeginTime = 20190515000000;
        public long m_WelfareShareEndTime = 20190731000000;
        public bool m_IsOpenMonthPoem = true;
        public long m_MonthPoemBeginTime = 20190515000000;
        public long m_MonthPoemEndTime = 20190731000000;
        /// <summary>
        /// Starts as an empty list, not null, so code can iterate or call Add without a null check,
        /// and each instance gets its own list.
        /// </summary>
        public List<int> m_nMonthPoemPayPreviewIds = new List<int>();
        public bool IsShareToFacebookOpen = true;
        public bool m_IsOpenluckemperorShare = true;
        /// <summary>
        /// These two are ints while the neighbouring begin and end values are longs, so assigning
        /// one of those longs here needs an explicit cast.
        /// </summary>
        public int m_LuckemperorStartDate = 20190327;
        public int m_LuckemperorEndDate = 20200327;
        public long m_RichmanBeginDate = 20190515000000;
        public long m_RichmanEndDate = 20190531000000;
        public int m_BombStunTime = 1;
        public int m_nRichmanDiceItemId = 9999;
        public int m_nRichmanFinalCellId = 40;
        public bool m_IsOpenDrawCardIosComment = true;
        public bool IsOpenSugarCruise = true;
        public int SugarCruiseVersion = 1;
        public int SugarCruiseMilepostAwardDrop = -1;
        public int SugarCruiseMilepostPreviewDropId = -1;
        public int SugarCruiseMilepostNeedNum = 3;
        public int SugarCruiseDailyTaskNum = 3;
        public int SugarCruiseNeedMateriaNum = 3;
        public bool IsOpenStarSoulAdv = true;
        public bool IsOpenCelebration = true;
        public long m_ReCallBeginTime = 20190515000000;
        public long m_ReCallEndTime = 20190531000000;
        public int m_nRoguelikeFloorMax = 20;
        public int m_nRoguelikeRoadCount = 3;
        public int m_nRoguelikeCardBagSize = 10;
        public int m_nRoguelikeEquipBagSize = 20;
        /// <summary>
        /// The three awaken costs rise in steps of 100: 100, 200, 300.
        /// </summary>
        public int m_nRoguelikeCardAwakenCost1 = 100;
        public int m_nRoguelikeCardAwakenCost2 = 200;
        public int m_nRoguelikeCardAwakenCost3 = 300;
        public int m_nRoguelikeBattleHealthReq = 1000;
        public int m_nRoguelikeCardSkillLevel = 1;
        public int m_nRoguelikeBattleFailDecHealth = 5000;
        public int m_nRegressionDropID = 1;
        public int m_nProtectCarrotDropID = -1;
        public int m_nSendCardItemPrice = -1;
        public int m_nMaxDrawCardItemRecvCount = -1;
        public int m_nDrawCardItemSendExtraCount = -1;
        public bool m_bIsGiveDrawCardItemOpen = true;
        public bool m_IsOpenExchangeGift = true;
        public int m_nMaxExchangeGiftBegTimesPerday = 1;
        public bool m_IsFuLingBurnOpen = true;
        public int m_nCardBagCapacity = 800;
        /// <summary>
        /// All four drop preview ids, one for each rarity suffix, start at -1, as does
        /// m_nCardBurnCheckStar below them.
        /// </summary>
        public int m_nCardBurnRDropPreviewID = -1;
        public int m_nCardBurnSRDropPreviewID = -1;
        public int m_nCardBurnSSRDropPreviewID = -1;
        public int m_nCardBurnURDropPreviewID = -1;
        public int m_nCardBurnCheckStar = -1;
        public int m_nReCallFriendLapsed = -1;
        public bool IsOpenServerUIC = true;
        public int m_nGuildBattleDataInterval = 10;
        public bool m_bIsKickDrawCardOpen = true;
        public bool m_bIsSwitchCaptainOpen = true;
        public int m_nGuildBattleAttackPointPoint = 200;
        public bool m_bIsGuildBattleOpen = true;
        public int m_nGuildBattleTieRound = 50;
        public bool m_bIsOpenGuildCore = true;
        public long m_nFestivalBeginTime = 20190621000000;
        public long m_nFestivalEndTime = 20191231000000;
        public int OpenFeedRabbitNeedYardMinLevel = 2;
        public int TodayYardRabbitOwnerFeedMaxTimes = 2;
        public int TodayYardRabbitGuestFeedMaxTimes = 3;
        public int TodayYardRabbitFeedOtherMaxTimes = 1;
        /// <summary>
        /// The three stage thresholds rise in steps of 5 (5, 10, 15), while the satiety, nutrition
        /// and mood maxima all start at 5.
        /// </summary>
        public int YardRabbitStageOne = 5;
        public int YardRabbitStageTwo = 10;
        public int YardRabbitStageThree = 15;
        public int YardRabbitDailyGrowthMaxValue = 7;
        public int YardPerFineFoodAddValue = 2;
        public int YardPerRabbitFeedFineFoodMaxTimes = 2;
        public int YardMemberJoinRabbitBattleMaxTimes = 3;
        public int YardRabbitSatietyMaxValue = 5;
        public int YardRabbitNutritionMaxValue = 5;
        public int YardRabbitMoodMaxValue = 5;
        public int YardRabbitBattlePreviewDropId = -1;
        public bool m_bIsBanPickOpen = true;
        public int m_nBanPickAreanLevel = 8;
        public int m_nBanPickTime = 30;
        public bool m_bIsCardThemeDayOpen = true;
        public bool m_bIsCraftCardOpen = true;
        public int m_nCardBabyCountMax = 20;
        public bool m_bIsQuickChangeCardOpen = true;
        public int m_nGuildTreasureScoopNumber = 5;
        public int m_nGuildTreasureNpcTime = 3000;
        public bool m_bIsOpenMentorTask = true;
        public int BeNewbeeMaxCount = 20;
        public long m_nWorldBossBeginTime = 20190621000000;
        public long m_nWorldBossBattleEndTime = 20191031000000;
        public long m_nWorldBossAllEndTime = 20191231000000;
        /// <summary>
        /// Each energy purchase adds m_nEnergyBuyInc, which starts at 100, the same value as the
        /// starting maximum m_nWorldBossEnergyMax.
        /// </summary>
        public int m_nWorldBossEnergyMax = 100;
        public int m_nEnergyRecoverInterval = 300;
        public int m_nEnergyRecoverValue = 1;
        public int m_nEnergyBuyCostYuanBao = 100;
        public int m_nEnergyBuyInc = 100;
        public int m_nWorldBossTicketItemId = 11;
        public int m_nWorldBossCreateCostTicket = 10;
        public int m_nWorldBossSpecialCardId = 10;
        public int m_nWorldBossCoinItemId = 12;
        public int m_nWorldBossFighterDailyCount = 10;
        public int m_nWorldBossBattlePos = 5;
        public int m_nGuildTreasureDayBuryNumber = 5;
        public int m_nQuartzBagSize = 2000;
        public int m_nCardThemeDayAgreeAwardMinCount = 1;
        public int m_nCardThemeDayAgreeAwardYuanBaoCount = 1;
        public int m_nWorldBossSpecialCardScoreFactor = 2000;
        public bool m_bIsOpenTeamOneMoreTime = true;
        public bool IsOpenPayRebateFlag = true;
        public bool IsOpenFirstPayRebateDouble = true;
        public bool IsOpenFirstPayRebateDoubleFlag = true;
    }
}

/// <summary>
/// Declared outside the namespace above, so this class is in the global namespace. m_EffectList has
/// no initializer and is null on a new instance, so code must create it before adding to it;
/// m_HangPieceDic starts as an empty dictionary and needs no such step.
/// </summary>
public class Obj_Init_Data
{
    public int m_nModelID;
    public int m_nRefixModelID;
    public bool m_bShowNameBoard;
    public List<int> m_EffectList;
    public int m_nMinionID = -1;
    public int m_nCallCardId = -1;
    public int m_nCallCardCurSkinId = -1;
    public int m_nCallCardModelId = -1;
    public int m_nCallCardDyeColorId = -1;
    /// <summary>
    /// The head icon starts at 1, while the UInt64 fields below start at
    /// GameLogicDef.INVAILD_64BIT_ID.
    /// </summary>
    public UInt64 m_nHeadIcon = 1;
    public int m_nLevel = 1;
    public _MsdkPlatData m_msdkPlatData;

    public Vector3 m_CreatePos;
    public Vector3 m_CreateRot;
    public int m_CurHeroId = -1;
    public int m_nRelaxAnimIdWithCard = -1;
    public int m_nRelaxAnimIdWithHero = -1;
    public UInt64 m_RelaxAnimWithSender = GameLogicDef.INVAILD_64BIT_ID;
    public UInt64 m_RelaxAnimWithReceiver = GameLogicDef.INVAILD_64BIT_ID;
    public int m_nRoleMaskModelId = -1;
    public int m_nDyeColorId = -1;
    public int m_nHeadFrame = -1;
    public UInt64 m_Guild = GameLogicDef.INVAILD_64BIT_ID;
    public string m_GuildName = string.Empty;
    public bool m_bIsBoss = false;
    public int m_titleId = -1;
    public string m_titleName = string.Empty;
    public int m_OrnamentEffectTabId = -1;
    public int m_nCallCardOrnamentEffectTabId = -1;
    /// <summary>
    /// Each instance gets its own empty dictionary, so entries added for one object never show up
    /// in another.
    /// </summary>
    public Dictionary<int, int> m_HangPieceDic = new Dictionary<int, int>();
    public int m_TalismanSkinId = -1;

    /// <summary>
    /// The field initializers have already run when this body starts; neither model id has one, so
    /// without these two assignments both would read 0 instead of -1.
    /// </summary>
    public Obj_Init_Data()
    {
        m_nModelID = -1;
        m_nRefixModelID = -1;
    }
};

/// <summary>
/// The starting values come from initializers: GlobeVar.MsdkDefaultIcon for the icon,
/// GameLogicDef.INVAILD_64BIT_ID for both guids, empty strings, level 0 and head frame -1.
/// </summary>
public class RankItemPlayerInfo
{
    public UInt64 m_PlayerGuid = GameLogicDef.INVAILD_64BIT_ID;//玩家ID
    public UInt64 m_PlayerIcon = GlobeVar.MsdkDefaultIcon;//人物头像
    public string m_PlayerName = string.Empty;//人物名字
    public int m_PlayerLevel = 0;//玩家等级
    //显示头像框
    public int m_PlayerHeadFrame = -1;
    public UInt64 m_PlayerGuildGuid = GameLogicDef.INVAILD_64BIT_ID;
    public string m_PlayerGuildName = string.Empty;

    /// <summary>
    /// Assigns the same values the initializers give, field for field, so a cleared instance equals
    /// a new one and can be reused; any field added to the class needs a matching line here, or it
    /// will keep its old value through Clear.
    /// </summary>
    public void Clear()
    {
        m_PlayerGuid = GameLogicDef.INVAILD_64BIT_ID;
        m_PlayerIcon = GlobeVar.MsdkDefaultIcon;
        m_PlayerName = string.Empty;
        m_PlayerLevel = 0;
        m_PlayerHeadFrame = -1;
        m_PlayerGuildGuid = GameLogicDef.INVAILD_64BIT_ID;
        m_PlayerGuildName = string.Empty;
    }
}

/// <summary>
/// 结构名称：排行版显示结构
/// </summary>
public class RankItemShowTemplate
{
    public string m_szPlayerTitle;//玩家标题
    public bool m_bL1Show = false;
    public string m_szL1Title;
    public bool m_bL2Show = false;
    public string m_szL2Title;
    public bool m_bL3Show = false;
    public string m_szL3Title;
    public bool m_bShowSinglePlayer;
    public bool m_bShowCards;

    /// <summary>
    /// Because it is private, this parameterless constructor stops code outside the class from
    /// creating an instance without supplying all nine values.
    /// </summary>
    private RankItemShowTemplate() { }
    /// <summary>
    /// Copies each argument into its field without checks; a null title is stored as given, and the
    /// false initializers on the three show flags are replaced by the arguments.
    /// </summary>
    public RankItemShowTemplate(string szplayerTitle, bool bL1Show, string szL1Title, bool bL2Show, string szL2Title, bool bL3Show, string szL3Title, bool bShowSinglePlayer, bool bShowCard)
    {
        m_szPlayerTitle = szplayerTitle;
        m_bL1Show = bL1Show;
        m_szL1Title = szL1Title;
        m_bL2Show = bL2Show;
        m_szL2Title = szL2Title;
        m_bL3Show = bL3Show;
        m_szL3Title = szL3Title;
        m_bShowSinglePlayer = bShowSinglePlayer;
        m_bShowCards = bShowCard;
    }
}

/// <summary>
/// Every string starts empty rather than null, and config and meta, along with meta's shareData,
/// are created together with the parent, so a new instance has no null links anywhere in the tree.
/// </summary>
public class ArkJsonImgBtn
{
    public string app = string.Empty;
    public string view = string.Empty;
    public string desc = string.Empty;
    public string prompt = string.Empty;
    public string ver = string.Empty;
    public ArkJsonImgBtn_Config config = new ArkJsonImgBtn_Config();
    public ArkJsonImgBtn_Meta meta = new ArkJsonImgBtn_Meta();

    public class ArkJsonImgBtn_Config
    {
        public string type = string.Empty;
        /// <summary>
        /// forward is the only non-string field in the whole tree and starts at 0.
        /// </summary>
        public int forward = 0;
	}

    public class ArkJsonImgBtn_Meta
    {
        public ArkJsonImgBtn_ShareData shareData = new ArkJsonImgBtn_ShareData();
        public class ArkJsonImgBtn_ShareData
        {
            public string appid = string.Empty;
            public string openId = string.Empty;
            public string scene = string.Empty;
            public string url = string.Empty;
            public string extData = string.Empty;
		}
	}
};

public class StoryLineStatus
{
    /// <summary>
    /// Although declared as 0, m_nID reads -1 on a new instance, because the constructor calls
    /// CleanUp after the initializers have run.
    /// </summary>
    public int m_nID = 0;
    public int m_nFin = 0;

    /// <summary>
    /// 是否已经领过剧情奖励。
    /// </summary>
    public bool m_bAwardAccepted = false;
    /// <summary>
    /// Sized once from GameLogicDef.STORY_LINE_COUNT and never replaced, so its length stays fixed;
    /// being private, it changes only through SetLineFlag and CleanUp.
    /// </summary>
    private bool[] m_bLineFlag = new bool[GameLogicDef.STORY_LINE_COUNT];

	public StoryLineStatus()
	{
		// CleanUp is reused here so that the starting state and the reset state are the same; the
		// array already exists from its initializer when this runs.
		CleanUp();
	}

    /// <summary>
    /// 清理掉．
    /// </summary>
    public void CleanUp()
    {
        m_nID = -1;
        m_nFin = 0;
        m_bAwardAccepted = false;

        // Loops over the array's own length, so every flag is cleared whatever value
        // STORY_LINE_COUNT has.
        for (int i = 0; i < m_bLineFlag.Length; i++)
        {
            m_bLineFlag[i] = false; 
        }
    }

    /// <summary>
    /// 设置子剧情开始或完成标记。
    /// </summary>
    public void SetLineFlag(int nFlag)
    {
        // The loop stops at 32 because an int has 32 bits: if STORY_LINE_COUNT is above 32, flags
        // 32 and up keep their old values, and if it is below, the higher bits of nFlag are
        // ignored.
        for (int i = 0; i < GameLogicDef.STORY_LINE_COUNT && i < 32; i++)
        {
            // Builds a one-bit mask for position i; at i = 31 the shift gives int.MinValue, and
            // the equality test still works because it compares the masked bits with the mask
            // instead of testing for a positive result.
            int nTmpFlag = 1 << i;
            // Each flag in range is overwritten, not only set, so a 0 bit clears a flag that was
            // true. Example with a count of at least 3: nFlag = 5 (binary 101) makes flags 0 and 2
            // true and flag 1 false, and every higher flag in range false.
            m_bLineFlag[i] = (nFlag & nTmpFlag) == nTmpFlag;
        }
    }

    /// <summary>
    /// 获得子剧情开始或完成标记。
    /// </summary>
    /// <param name="nIdx">子剧情的（0－31）标号。值在(int)GL_STORY_LINE_STATUS枚举中定义。</param>
    public bool GetLineFlag(int nIdx)
    {
        // A negative index, or one at or past STORY_LINE_COUNT, returns false instead of throwing,
        // so an out-of-range index reads the same as a flag that is off. Example: nIdx = -1
        // matches the first test, and false comes back before the array is touched.
        if (nIdx <= -1 || nIdx >= GameLogicDef.STORY_LINE_COUNT)
        {
            return false;
        }
        
        return m_bLineFlag[nIdx];
    }

};
