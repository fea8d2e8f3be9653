/*
 * Stores player settings and per-account UI state in Unity PlayerPrefs, through static properties
 * and Get/Set, Read/Write and Save/Is method pairs on one class. Each accessor builds a
 * PlayerPrefs key from one of the key strings below. Many keys are made per-account by adding
 * LoginData.user.guid, through string.Format or plain concatenation, plus any ids the caller
 * passes. Per-account readers usually return a fixed fallback when no user is logged in, and
 * writers then do nothing. Most writers call PlayerPrefs.Save straight away. "Once per day" checks
 * store server ticks, a day number or GameManager.ServerAnsiTime and compare it with the current
 * server time. Some setters also refresh UI objects that are open.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeData;
using Games.LogicObj;

/// <summary>
/// A static-only class with no instance state. Everything it keeps lives in PlayerPrefs under the
/// key strings declared below. If a key string changes, values already saved under the old string
/// can no longer be read, and the getter falls back to its default.
/// </summary>
public class PlayerPreferenceData
{
    /// <summary>
    /// A public static int set to -1; no accessor in this class reads it.
    /// </summary>
    public static int DefalutInt = -1;
    /// <summary>
    /// The fallback level for the music, sound-effect and chat-voice volume getters when nothing is
    /// stored; the setters clamp to the 0 to 1 range.
    /// </summary>
    public static float DefaultVol = 0.75f;

    /// <summary>
    /// Key for the stored resource address; the CDNIP getter falls back to
    /// PlatformHelper.GetCDNIP() while this key is absent.
    /// </summary>
    static string keyCDNIP = "ResAddr";
    
    /// <summary>
    /// Audio on/off values are ints, where 1 is the default; the matching volumes are floats
    /// clamped to 0..1.
    /// </summary>
    static string keyBGM = "SystemMusic";
    static string keyBGMVol = "SystemMusicVol";
    static string keySFX = "SystemSoundEffect";
    static string keySFXVol = "SystemSFXVol";
    static string keyChatVoice = @"SystemChatVoice";
    static string keyChatVoiceVol = "SystemChatVoiceVol";

    /// <summary>
    /// The matching getter returns -1 while this key is unset, so callers can tell "never chosen"
    /// apart from any real quality level.
    /// </summary>
    static string keyGraphicQuality = "SystemGraphQualityX3";

    static string keyPlayerNameBoard = "PlayerNameBoard";
    static string keyNPCNameBoard = "NPCNameBoard";
    
    /// <summary>
    /// Server, account and password keys are device-wide, not scoped by guid. The LastServer and
    /// LastAccount values they hold also become part of the key built by the
    /// play-battle-before-login accessors.
    /// </summary>
    static string keyLastServerID = "LastServerID";
    static string keyAccount = "UserAccount";
    static string keyPsw = "UserPsw";

    static string keyAuto = "BattleAuto";
    static string keyBattleSpeed = "BattleSpeed";
    static string keyAutoPlayDialog = "AutoPlayDialog";
    /// <summary>
    /// Per-account pattern. {0} is the user's guid, or 0 when no user is logged in.
    /// </summary>
    static string keyStorySpeedLv = "StorySpeedLv_{0}";

    /// <summary>
    /// Holds the start index the CDNStartUrlList property reads and writes; the value defaults to
    /// 0.
    /// </summary>
    static string keyCDNUrlListStartIndex = "CDNRulListStartIndex";

    //资源生成器
    static string keyResMakeTargetPath = "keyResMakeTargetPath";
    /// <summary>
    /// The three resource-maker strings are device-wide and read back as string.Empty when unset.
    /// </summary>
    static string keyResMakeGameVersion = "keyResMakeGameVersion";
    static string keyResMakeResVersion = "keyResMakeResVersion";

    //第一次登陆游戏后的网络数据
    static string keyLocalGuildMsgList = "keyLocalGuildMsgList";

    //卡魂选卡位置记录
    static string keySoulStarIndex = "keySoulStarIndex_{0}{1}";

    //选卡
    static string keyAwakenMatIndex = "keyAwakenMatIndex_{0}{1}";
    
    // 主线关卡 已读剧情章节ID
    static string keyClickedChapters = "keyClickedChapter_{0}_{1}_{2}";
    /// <summary>
    /// Placeholders are filled in the order: line id, then guid.
    /// </summary>
    static string keyClickedCardStory = "keyClickedCardStory_{0}{1}";

    //推送
    static string keyPushStaminaNoon = "PushStaminaNoon";
    /// <summary>
    /// Push-notification keys are not scoped by account, so every account on a device shares these
    /// toggles.
    /// </summary>
    static string keyPushStaminaNight = "PushStaminaNight";
    static string keyPushDemonField = "PushDemonField";
    static string keyPushMonsterFish = "PushMonsterFish";
    static string keyPushAnswer = "PushAnswer";
    static string keyPushGuardAnima = "PushGuardAnima";
    static string keyPushSpotDiff = "PushSpotDiff";
    static string keyPushMelee = "PushMelee";
	/// <summary>
	/// The only push key whose stored string carries the "key" prefix. The PushBomb property reads
	/// and writes it like the other push keys.
	/// </summary>
	static string keyPushBomb = "keyPushBomb";
    static string keyOfflineMissions = "PushOfflineMissions";
    // 体力全
    static string keyPushStaminaFull = "PushStaminaFull";
    static string keyPushBlackMarket = "PushBlackMarket";
    static string keyPushGuildMarket = "PushGuildMarket";
    static string keyPushAnimaFull = "PushAnimaFull";
    static string keyPushYard = "PushYard";
    static string keyMaxSceenPlayer = "MaxSceenPlayer";
    /// <summary>
    /// Both keys are device-wide; MaxSceenPlayer holds the SystemShowOtherPlayerLv value.
    /// </summary>
    static string keyPlaySkillTV = "PlaySkillTV";

    //selfie
    static string keyHeroDyeColor = "DyeColor";
    /// <summary>
    /// GetCurrSkinDyeColor and SetCurrSkinDeyColor pick between this key and keyHeroDyeColor with
    /// their isHero flag when building the dye-colour key.
    /// </summary>
    static string keyCardDyeColor = "DyeColor";
    static string keyColorLUT = "ColorLUT";
    /// <summary>
    /// Placeholders are filled in the order: card tab id, biography index (0..2), guid.
    /// </summary>
    static string keyClickedCardBiography = "keyClickedCardBiography_{0}{1}{2}";

    //游戏品质档次七档：1 非凡；2 近乎完美；3 完美；4 自定义，五档子选项
    static string keyEffectQuality = "EffectQuality";
    /// <summary>
    /// The render toggles below are device-wide bools stored as 1/0. Most default to on; IsOutLine
    /// defaults to off.
    /// </summary>
    static string keyBloom = "Bloom";
    static string keyOutline = "OutLine";
    static string keyDistort = "Distort";
    static string keyAA = "AA";
    static string keyTransparntRaycast = "TransparentRaycast";

    // 因为奇怪的原因购买复苏失败,预先解锁功能后的功能ID TT 176914
    static string keyPreUnLockFuncId = "keyPreUnLockFuncId_{0}";

    // 剧情副本助战次数
    static string keyStoryCopyAssistantTimes = "StoryCopyAssistantTimes_{0}";
    static string keyAnnounce_LastOpenUITime = "Announce_LastOpenUITime";

    // 觉醒副本是否开启
    static string keyAwakenCopyScene_Red = "AwakenCopySceneOpenRed";

    // 封魔之塔副本是否开启
    static string keyTowerCopyScene_Red = "TowerCopySceneOpenRed";


    // 七天活动
    static string keySevenDayActivity_Red = "SevenDayActivity_LastOpenUITime";

    // 七天活动属性榜
    static string keySevenDayActivityAttrWinOpenDay = "SevenDayActivityAttrWinOpenDay_{0}";
    /// <summary>
    /// Per-account pattern; {0} is the guid.
    /// </summary>
    static string keySevenDayActivityPointGrade = "SevenDayActivityPointGrade_{0}";

    // 当日抽奖
    static string keyAugur = "IsAugur";

    // TT 219757 要求付费分享可以关闭
    static string keyOpenPayAward = "IsOpenPayAward";

    // TT 210461 要求记录一下是否要登录后播放战斗
    static string keyPlayBattleBeforeLogin = "IsPlayBattleBeforeLogin";
    // TT 210461 要求记录一下是否播放CG
    static string keyPlayCG = "IsPlayCG";

    // TT 248769 寄抽奖券记录状态
    static string keyOpenDrawCardUpAdvance = "IsOpenDrawCardUpAdvance";
    /// <summary>
    /// Both draw-card keys are declared here; no accessor in this class reads them.
    /// </summary>
    static string keyOpenDrawCardUpActivity = "IsOpenDrawCardUpActivity";
	
	// tt257411要求添加每日签到活动记录
	static string keyOpenDailySignActivity = "IsOpenDailySignActivity";

    //分辨率选项
    static string keyFullResolution = "IsFullResolutionX1";

    //QTE高帧率选项
    static string keyIsHighFrame = "keyIsHighFrame";

    // 封魔塔选择等级界面退出时的等级值
    static string keyLastInTowerLevel = "keyLastInTowerLevel_{0}_{1}";
    /// <summary>
    /// Patterns for the tower accessors, filled with guid then mode. The max-selected value packs
    /// an issue number and a level into one int.
    /// </summary>
    static string keyMaxSelTowerLevel = "keyMaxSelTowerLevel_{0}_{1}";

    // 显示对应的战斗效果显示
    static string keyMagicWeaponShow = "IsMagicWeaponShow";

    static string keyMsdkLoginFailTimes = "MsdkLoginFailTimes";

    // 兑换记录的最后日期
    static string keyExchangeShopOpenDate = "ExchangeShopOpenDate_{0}";

    // 上次退出剧情副本的时候所在的节
    static string keyLastStoryLevelSecId = "LastStoryLevelSecId_{0}_{1}_{2}";
    /// <summary>
    /// Patterns for the story-copy section accessors, filled with guid, chapter id and mode.
    /// </summary>
    static string keyMaxSelStoryLevelSecId = "MaxSelStoryLevelSecId_{0}_{1}_{2}";
    //卜算按钮每天检查开启记录
    static string keyLastOpenAugurButtonDay = "LastOpenAugurButtonDay";

    /// <summary>
    /// Device-wide tutorial flag, stored via Convert.ToInt32 of a bool.
    /// </summary>
    static string keyOpenTutorial = "IsOpenTutorial";

    //app版本信息
    static string keyAppVersion = "AppVersion";
    static string keyResVersion = "ResVersion";
    static string keyGrayResVersion = "GrayResVerion";
	/// <summary>
	/// The version and gray-release keys are device-wide ints, except AppVersion, which is a
	/// string.
	/// </summary>
	static string keyGrayServerId = "GrayServerId";

    // 玩家点付费按钮的时候的元宝数量
    static string keyYuanBaoNumBeforePay = "YuanBaoNumBeforePay";

    //第一次使用记步
    static string keyFirstRecordStepToBeacon = "FirstRecordStepToBeacon";

    // 记录上次解锁的英雄天赋
    static string keyLastUnLockHeroSkillPos = "LastUnLockHeroSkillPos_{0}_{1}_{2}";

    /// <summary>
    /// Declared alongside keyHasDrawCardEnter; neither is read by an accessor in this class.
    /// </summary>
    static string keyIsIgnoreDrawCardDetail = "IsIgnoreDrawCardDetail_{0}";
    static string keyHasDrawCardEnter = "HasDrawCardEnter_{0}_{1}";

    // 点击卡片图鉴卡片
    static string keyClickedCardLegend = "keyClickedCardLegend_{0}{1}{2}";

    // 收藏卡片的时候提示
    static string keyClickedCardCollect = "keyClickedCardCollect_{0}{1}";
    
    /// <summary>
    /// Filled with card guid, title id, then player guid, with no separators between the three
    /// values.
    /// </summary>
    static string keyClickedIntimacyTitle = "keyClickedIntimacyTitle{0}{1}{2}";

    // 记录上次英雄界面展示的
    static string keyHeroUIShowModel = "keyHeroUIShowModel";

    // 领取吊坠
    static string keyClickedHangPiece = "keyClickedHangPiece{0}{1}";

    // 记录第一次进入体力活动界面    
    static string keyStaminaFristOpenUI = "keyStaminaFristOpenUI{0}{1}{2}";

    // KeyColorCorrection颜色矫正选项
    static string keyColorCorrection = "keyColorCorrection";

    // 剧情副本模式
    static string keyStoryLevelMode = "keyStoryLevelMode_{0}";
    
    // 进入每日活动的次数记录
    static string keyDailyStamina = "keyDailyStamina{0}{1}{2}";

    // keyAutoAITargets 记录自动寻路目的地
    static string keyAutoAITargets = "keyAutoAITargets_{0}_{1}";
    
    //记录当日申请工会时间戳
    static string keyGuildApplyCheckTime = "keyGuildApplyCheckTime_{0}_{1}";

    //看过卡魂副本镶嵌UI
    static string keyStoryCopyCardOrbmentOpenUI = "keyStoryCopyCardOrbmentOpenUI_{0}";

    //显示系统顶聊
    static string keySystemTopTalk = "keySystemTopTalk_{0}";
    /// <summary>
    /// The top-talk keys are per-account. They read as 1 when unset for a logged-in user, but as 0
    /// when no user is logged in.
    /// </summary>
    static string keyWorldTopTalk = "keyWorldTopTalk_{0}";
    /// <summary>
    /// Paired with the CosplyTopTalk property, which follows the same per-account rules as the two
    /// keys above.
    /// </summary>
    static string keyCosplyTopTalk = "keyCosplyTopTalk_{0}";

    // 最高战力卡片
    static string keyAchieveMaxLvCard = "keyAchieveMaxLvCardBrforeBattle";

    // 剧情副本自动搜索的方式
    static string keyStoryLevelAutoSearchType = "keyStoryLevelAutoSearchType";

    // （客户端自己用的，不采集这个数据）过时了，没用了
    static string keyClickedVisitingCard = "keyClickedVisitingCard_{0}";

    // 记录上次战斗点击未休眠的时间
    static string keyClickSreenSleep = "keyClickSreenSleep_{0}";
    
    // 记录上次深渊战斗点击难度的时间
    static string keyClickMonsterFishLevel = "keyClickMonsterFishLevel_{0}";
    
    // 私聊消息提示开关
    static string keyNoticeChatOpen = "keyNoticeChatOpen_{0}";
    // 组队协助提示开关
    static string keyNoticeTeamOpen = "keyNoticeTeamOpen_{0}";

    // 剧情副本搜索目的地
    static string keyStoryCopySearchTargetSelectType = "StoryCopySearchTargetSelectType_{0}";
    
    // 设置
    static string keyShowNPC = "keyPicShowNPC";
    /// <summary>
    /// The display toggles are device-wide bools stored as 1/0. All default to shown except
    /// IsShowName, which defaults to hidden.
    /// </summary>
    static string keyShowOtherPlayer = "keyPicShowOtherPlayer";
    static string keyShowMyCard = "keyPicShowMyCard";
    static string keyShowMyPlayer = "keyPicShowMyPlayer";
    static string keyShowOtherEffect = "keyPicShowOtherEffect";
    static string keyShowMyEffect = "keyPicShowMyEffect";
    static string keyShowInfo = "keyPicShowInfo";
    static string keyShowQC = "keyPicShowQC";
    static string keyShowName = "keyPicShowName";
    static string keyScreenHeadMove = "keyScreenHeadMove";

    // 分享弹窗
    static string keyShowShareMessage = "keyShowShareMessage";

    // 不显示圣符
    static string keyShowTalisman = "keyShowTalisman";

    // TT:452286 简易购买弹出对应物品记录
    static string keyEasyBuyNoTips = "keyEasyBuyNoTips_{0}_{1}";	// 物品ID
    /// <summary>
    /// Filled with guid then easy-buy id. It holds the day number that IsEasyBuyNoTipsByDay
    /// compares against.
    /// </summary>
    static string keyEasyBuySetDay = "keyEasyBuySetDay_{0}_{1}";	// 天数

    // TT538503 限时返利首次命中特效
    static string keyLimitedTimeRebateFirstHit = "keyLimitedTimeRebateFirstHit";

    //长期返利首次命中（我的界面红点用）
    static string keyLongTimeRebateFirstHit = "keyLongTimeRebateFirstHit";
    
    // 是否接受潘多拉的爆炸专场
    static string keyIsOpenPandora = "keyIsOpenPandora_{0}";
    // 标记点击了当日不再显示
    static string keyDrawCardUpNoTips = "keyDrawCardUpNoTips_{0}";
    // 标记点击了当日不再显示的日期
    static string keyDrawCardUpNoTipsDay = "keyDrawCardUpNoTipsDay_{0}";
    // 标记点击了当日不再显示的日期通知Controller的日期
    static string keyDrawCardControllerNoticeDay = "keyDrawCardControllerNoticeDay_{0}";       
    // 卡片升星展示UI
    static string keyCardStarAward_faceUI = "CardStarAward_openFaceUITime";
    // 活动界面打开时间 参数1 游戏ID，参数2 活动ID，参数3 true:正在倒计时，fasle:即将倒计时。参数4 倒计时日期(Day)
    static string keyActivityOpenUITime = "keyActivityOpenUITime_{0}_{1}_{2}";
    // 兑换商店兑换记录
    static string keyExchangeShopTips = "keyExchangeShopTips_{0}";
    // 卡片背包主题
    static string keyCardBagTheme = "keyCardBagTheme";
    // 英雄库主题
    static string keyHeroRootTheme = "keyHeroRootTheme";
    // 剧情副本关卡自动选项：0不自动，1自动
    static string keyStoryLevelAutoSwitch = "keyStoryLevelAutoSwitch_{0}";
    // 记录最新的问卷ID
    static string keyLastQuestionnareId = "keyLastQuestionnareId";

    // 是否开启了省电模式
    static string keybPowerSaingOn = "bPowerSaingOn";
    
    /// <summary>
    /// Combined with the guid by concatenation. It stores server ticks as a string.
    /// </summary>
    static string keyOpenMonthWineUI = "IsOpenMonthWineUI";

    //声音元素是否下载完成
    static string keySoundDownloadFinish = "keySoundDownloadFinish";

    //声音资源下载的玩家操作,如果玩家在下载过程中点击了拒绝,则设置下载标记记录下来,下次优先继续下载
    static string keyClickSoundDownloading = "keyClickSoundDownloading";

    //每次失败登录多少秒后才能登录记录
    static string keyLoginFailCheckTime = "keyLoginFailCheckTime";

    /// <summary>
    /// A device-wide failure counter read by LoginFailCount, with a default of 0.
    /// </summary>
    static string keyLoginFailCount = "keyLoginFailCount";
    //下次允许登录的时间
    static string keyLoginFailNextLoginTime = "keyLoginFailNextLoginTime";

    // 封号飘字显示记录
    static string keyTitleHasRecord = "keyTitleHasRecord";

    // 记录限时秘密随便看看是否是第一次打开,打开后每月重置
    static string keyWelfareShareFirstOpen = "keyWelfareShareFirstOpen";
    // 月神诗印日数据第一次
    static string keyMonthPoemDyaFirstOpen = "keyMonthPoemDyaFirstOpen";
    // 月神诗印第一次打开界面
    static string keyMonthPoemFirstOpen = "keyMonthPoemFirstOpen";
    //心源VIP每日登陆状态 保存时间戳 玩家未登陆就清除
    static string keyHeartVipDayLoginTime = "keyHeartVipDayLoginTime";
    //心源VIP每日信件状态 保存时间戳 跨一天就消失
    static string keyHeartVipDayOpenedTime = "keyHeartVipDayOpenedTime";

    //点击聊天中的语音开关
    static string keyChatVoiceOpenStatus = "keyChatVoiceOpenStatus";

    /// <summary>
    /// Per-account pattern read by bCardStoryRed. Setting it also raises
    /// UIDelegate.OnStoryDataUpdate.
    /// </summary>
    static string keyCardStoryRed = "keyCardStoryRed{0}";

    /// <summary>
    /// Combined as "key_guid" by string.Format. Its value reads as 2 both when unset and when no
    /// user is logged in.
    /// </summary>
    static string keyAdventureBossShowStatus = "keyAdventureBossShowStatus";

    /// <summary>
    /// Per-account lottery day; it reads -1 when unset and 0 when no user is logged in.
    /// </summary>
    static string keyLotteryOpenDate = "LotteryOpenDate_{0}";

    /// <summary>
    /// Device-wide int used by AugurBagOpenDate, with a default of 0.
    /// </summary>
    static string keyAugurBagOpenDate = "AugurBagOpenDate";

    /// <summary>
    /// Filled with legend id then guid.
    /// </summary>
    static string keyClickeCollectionLegend = "keyClickCollectionLegend_{0}{1}";

    // 标记点击了当日显示的最后一天
    static string keyDrawCardUpNoTipsDayShow = "keyDrawCardUpNoTipsDayShow_{0}";

    // cosplay匿名开启写入表
    static string keyCardCosplyAnonym = "CardCosplyIsAnonym_{0}";

    // 是否第一次打开棱镜密码UI记录
    static string keyluckEmperorPasswordUIOpenDate = "luckEmperorPasswordUIOpenDate";

    // 记录福袋红点领取状态
    static string keyBlessBagRedPointPhase = "BlessBagRedPointPhase";
    
    // 是第一次打开训练首杀任务落地,用于领取后设置红点
    static string keyOpenTrainingFirstQuestRed = "keyOpenTrainingFirstQuestRed{0}";

    // 是第一次打开训练二杀任务落地,用于领取后设置红点
    static string keyOpenTrainingSecondQuestRed = "keyOpenTrainingSecondQuestRed{0}";

    // 是第一次打开训练三杀任务落地,用于领取后设置红点
    static string keyOpenTrainingThirdQuestRed = "keyOpenTrainingThirdQuestRed{0}";

    // 是第一次打开训练四杀任务落地,用于领取后设置红点
    static string keyOpenTrainingFourthQuestRed = "keyOpenTrainingFourthQuestRed{0}";

    // 是第一次打开训练五杀任务落地,用于领取后设置红点
    static string keyOpenTrainingFifthQuestRed = "keyOpenTrainingFifthQuestRed{0}";

    // 是第一次打开训练六杀任务落地,用于领取后设置红点
    static string keyOpenTrainingSixthQuestRed = "keyOpenTrainingSixthQuestRed{0}";

    // 记录领取过房间电视放的视频
    static string keyHouseTVPlay = "keyHouseTVPlay_{0}_{1}_{2}";

    /// <summary>
    /// Filled with guid then friend open id. The stored value is a "guid_openid_time" string.
    /// </summary>
    static string keySocialQQAddFriend = "keySocialQQAddFriend_{0}_{1}";
	
	/// <summary>
	/// Skill-order string and its open level, each keyed by guid then hero id.
	/// </summary>
	static string keyHeroSkillOrder = "HeroSkillOrder_{0}_{1}";
    /// <summary>
    /// Read by GetHeroSkillOrderOpenLevel, which returns 0 when unset.
    /// </summary>
    static string keyHeroSkillOrderOpen = "HeroSkillOrderOpen_{0}_{1}";

    // 当前幸运星预测的天数
    static string keyLuckyStarOpenDate = "keyLuckyStarOpenDate_{0}";
    /// <summary>
    /// Per-account int with a default of -1.
    /// </summary>
    static string keyWeChatLimit = "keyWeChatLimit_{0}";

    // 邀请好友界面
    static string keyFriendsHelpDate = "keyFriendsHelpDate_{0}";
    //记录腾讯运营手机号升级的最后分提示等级
    static string keyTencentLastSysplatId = "keyTencentLastSysplatId";
    // 是否记录log
    static string keyWriteDebugLogOn = "keyWriteDebugLogOn";
    // 糖果船界面
    static string keySugarCruiseVesion = "keySugarCruiseVesion_{0}";
    /// <summary>
    /// Per-account open date with a default of -1. keySugarCruiseVesion just above follows the same
    /// pattern.
    /// </summary>
    static string keySugarCruiseOpenDate = "keySugarCruiseOpenDate_{0}";
    // 庆典
    static string keyCelebrationOpenDate = "keyCelebrationOpenDate_{0}_{1}";
    /// <summary>
    /// Filled with guid then celebration id, like keyCelebrationOpenDate.
    /// </summary>
    static string keyCelebrationSelfOpenDate = "CelebrationSelfOpenDate_{0}_{1}";
    // 实时喇叭
    static string keyRealTimeLoudSpeakerOpen = "keyRealTimeLoudSpeakerOpen_{0}";
    // 实时杂音
    static string keyRealTimeMiscOpen = "keyRealTimeMiscOpen_{0}";
    
    // 七日签到后20日不再提示 and 归来回归活动不再提示
    static string keyRecallNoTipsDay = "keyRecallNoTipsDay_{0}";
    // 回归系统7天
    static string keyRecallDay = "keyRecallDay_{0}";

    /// <summary>
    /// Filled with guid then shop type. The enum value formats as its name, so each
    /// AppearanceShopType gets its own key.
    /// </summary>
    static string keyAppearanceRedPoint = "AppearanceRedPoint_{0}_{1}";
    
    /// <summary>
    /// Declared with four placeholders; no accessor in this class reads it.
    /// </summary>
    static string keyGVGOpenBattle = "keyGVGOpenBattle{0}_{1}_{2}_{3}";

    // 是否记录过星图方案不再提示
    static string keyQuartzSchemeNotTips = "keyQuartzSchemeNotTips";

    // 7天回归礼首次弹出
    static string keyRegressionDay = "keyRegressionDay_{0}";

    // 节日兑换本次登陆不再提醒
    static string keyFestivalExchangeNoRemind = "FestivalExchangeNoRemind_{0}";
    /// <summary>
    /// One device-wide timestamp shared by every festival exchange id. It marks when any no-remind
    /// choice was last set.
    /// </summary>
    static string keyFestivalExchangeSetupTime = "FestivalExchangeTime"; // 算隔天时间戳

    // 当日是否已经提示过礼包比率
    static string keyLastCardThemeDayBubble = "LastCardThemeDayBubble";

    // 卡片详情界面是否自动回退到卡片库
    static string keyAutoChangeCard = "AutoChangeCard_{0}";

    // 集市红点
    static string keyFairRedTime = "keyFairRedTime";

    // 卡片工坊是否已经入场过了
    static string keyCraftCardEnterScene = "keyCraftCardEnterScene";
    /// <summary>
    /// Filled with guid only. The CraftCardFirstOpen accessors dereference LoginData.user without a
    /// null check.
    /// </summary>
    static string keyCraftCardFirstOpen = "keyCraftCardFirstOpen_{0}";

    // 新手教程第一步指引是否已完成
    static string keyTutorialQuestComplete = "keyTutorialQuestComplete_{0}";
    #region

    /// <summary>
    /// Default 1 means music is on before the player ever touches the setting.
    /// </summary>
    public static int BGM
    {
        get
        {
            return PlayerPrefs.GetInt(keyBGM, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyBGM, value);
            // Saving at once writes the value to disk now rather than at the next automatic save.
            // This is the pattern almost every setter here follows.
            PlayerPrefs.Save();
        }
    }

    // 写入聊天设置提示开关
    public static int NoticeChatOpen
    {
        get
        {
            // With no logged-in user there is no guid to build the key from, so the getter reports
            // the default "on" value.
            if (LoginData.user == null)
            {
                return 1;
            }
            string key = string.Format(keyNoticeChatOpen, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 1);
        }
        set
        {
            // The write is dropped while logged out, so a toggle changed before login is not
            // remembered.
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyNoticeChatOpen, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 写入组队协助提示开关
    public static int NoticeTeamOpen
    {
        get
        {
            if (LoginData.user == null)
            {
                return 1;
            }
            string key = string.Format(keyNoticeTeamOpen, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 1);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyNoticeTeamOpen, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }


    public static float BGMVol
    {
        get
        {
            // Falls back to DefaultVol (0.75) when nothing has been saved yet.
            return PlayerPrefs.GetFloat(keyBGMVol, DefaultVol);
        }
        set
        {
            // Clamps before storing, so 1.3 is saved as 1 and -0.2 as 0. Getters can rely on
            // values in 0..1, as long as only this setter writes the key.
            if (value < 0) value = 0;
            if (value > 1) value = 1;
            PlayerPrefs.SetFloat(keyBGMVol, value);
            PlayerPrefs.Save();
        }
    }

    public static int SFX
    {
        get
        {
            return PlayerPrefs.GetInt(keySFX, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keySFX, value);
            PlayerPrefs.Save();
        }
    }

    public static float SFXVol
    {
        get
        {
            return PlayerPrefs.GetFloat(keySFXVol, DefaultVol);
        }
        set
        {
            if (value < 0) value = 0;
            if (value > 1) value = 1;
            PlayerPrefs.SetFloat(keySFXVol, value);
            PlayerPrefs.Save();
        }
    }

    public static int ChatVoice
    {
        get
        {
            return PlayerPrefs.GetInt(keyChatVoice, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyChatVoice, value);
            PlayerPrefs.Save();
        }
    }
    public static float ChatVoiceVol
    {
        get
        {
            return PlayerPrefs.GetFloat(keyChatVoiceVol, DefaultVol);
        }
        set
        {
            if (value < 0) value = 0;
            if (value > 1) value = 1;
            PlayerPrefs.SetFloat(keyChatVoiceVol, value);
            PlayerPrefs.Save();
        }
    }
    public static int GraphicQuality
    {
        get
        {
            // -1 is the "never chosen" sentinel; any real quality level is stored as given.
            return PlayerPrefs.GetInt(keyGraphicQuality, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyGraphicQuality, value);
            PlayerPrefs.Save();
        }
    }

    public static bool PlayerNameBoard
    {
        get
        {
            int iDefault = 1;
            // Any stored value above 0 counts as shown, and a missing key uses 1, so name boards
            // start visible.
            return PlayerPrefs.GetInt(keyPlayerNameBoard, iDefault) > 0;
        }
        set
        {
            PlayerPrefs.SetInt(keyPlayerNameBoard, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
    public static bool NPCNameBoard
    {
        get
        {
            int iDefault = 1;
            return PlayerPrefs.GetInt(keyNPCNameBoard, iDefault) > 0;
        }
        set
        {
            PlayerPrefs.SetInt(keyNPCNameBoard, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static string CDNIP
    {
        // The fallback argument is evaluated on every read, so PlatformHelper.GetCDNIP() runs even
        // when a value is already stored.
        get { return PlayerPrefs.GetString(keyCDNIP, PlatformHelper.GetCDNIP()); }
        set
        {
            PlayerPrefs.SetString(keyCDNIP, value);
            PlayerPrefs.Save();
        }
    }
    public static int LastServer
    {
        // -1 when no server has been chosen yet.
        get { return PlayerPrefs.GetInt(keyLastServerID, -1); }
        set
        {
            PlayerPrefs.SetInt(keyLastServerID, value);
            PlayerPrefs.Save();
        }
    }
    public static string LastAccount
    {
        get
        {
            // Device-wide, not per guid, because it is read before any user is logged in.
            return PlayerPrefs.GetString(keyAccount, null);
        }
        set
        {
            PlayerPrefs.SetString(keyAccount, value);
            PlayerPrefs.Save();
        }
    }
    public static string LastPsw
    {
        get
        {
            return PlayerPrefs.GetString(keyPsw, null);
        }
        set
        {
            PlayerPrefs.SetString(keyPsw, value);
            PlayerPrefs.Save();
        }
    }

    public static bool IsAuto
    {
        // No default is passed, so a missing key reads as 0 and auto battle starts off.
        get { return PlayerPrefs.GetInt(keyAuto) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyAuto, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int BattleSpeed
    {
        // Stored as a plain int with a default of 0; values are not range-checked here.
        get { return PlayerPrefs.GetInt(keyBattleSpeed, 0); }
        set
        {
            PlayerPrefs.SetInt(keyBattleSpeed, value);
            PlayerPrefs.Save();
        }
    }

    public static bool AutoPlayDialog
    {
        // Only a stored 1 counts as true; the default of 1 makes dialog auto-play on.
        get { return PlayerPrefs.GetInt(keyAutoPlayDialog, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyAutoPlayDialog, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int StorySpeedLv
    {
        get
        {
            // Without a user the guid slot is 0, so the key becomes "StorySpeedLv_0". Every
            // logged-out read and write shares that one entry.
            var key = string.Format(keyStorySpeedLv, LoginData.user == null ? 0 : LoginData.user.guid);
            // Default level 3, which StorySpeed turns into a multiplier.
            return PlayerPrefs.GetInt(key, 3);
        }
        set
        {
            var key = string.Format(keyStorySpeedLv, LoginData.user == null ? 0 : LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static float StorySpeed
    {
        get
        {
            // Maps the saved level through GameManager.SpeedLv. For example, level 3 with a
            // 4-entry array returns SpeedLv[3]; with a 3-entry array, level 3 is out of range.
            var lv = StorySpeedLv;

            if (lv >= 0 && lv < GameManager.SpeedLv.Length)
            {
                return GameManager.SpeedLv[lv];
            }
            // Out-of-range or negative levels fall back to a speed of 1 instead of throwing.
            return 1;
        }
    }

    public static int CDNStartUrlList
    {
        get
        {
            // Start index into a URL list, with a default of 0; no bounds check is done here.
            return PlayerPrefs.GetInt(keyCDNUrlListStartIndex, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyCDNUrlListStartIndex, value);
            PlayerPrefs.Save();
        }
    }

    public static string ResMakeGameVersion
    {
        get
        {
            // Resource-maker settings are plain device-wide strings that default to empty.
            return PlayerPrefs.GetString(keyResMakeGameVersion, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(keyResMakeGameVersion, value);
            PlayerPrefs.Save();
        }
    }

    public static string ResMakeTargetPath
    {
        get
        {
            return PlayerPrefs.GetString(keyResMakeTargetPath, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(keyResMakeTargetPath, value);
            PlayerPrefs.Save();
        }
    }

    public static string ResMakeResVersion
    {
        get
        {
            return PlayerPrefs.GetString(keyResMakeResVersion, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(keyResMakeResVersion, value);
            PlayerPrefs.Save();
        }
    }

    public static string LocalGuildMsgList
    {
        get
        {
            // The key comes from JointGuildMsgKey, so each account has its own cached message
            // list.
            return PlayerPrefs.GetString(JointGuildMsgKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(JointGuildMsgKey, value);
            PlayerPrefs.Save();
        }
    }

    private static string JointGuildMsgKey
    {
        get
        {
            // ulong.MaxValue stands in for the guid when nobody is logged in. Those logged-out
            // reads and writes all share "18446744073709551615_keyLocalGuildMsgList".
            ulong guid = ulong.MaxValue;
            if (LoginData.user != null)
            {
                guid = LoginData.user.guid;
            }
            // Unlike most keys, the guid comes first and the base name second.
            return string.Format("{0}_{1}", guid, keyLocalGuildMsgList);
        }
    }

    public static int GetLastAwakenMatCSIndex(int tab)
    {
        // Returns index 0 when logged out. A missing key also reads as 0 because GetInt is called
        // without a default.
        if (LoginData.user == null)
        {
            return 0;
        }
        // Tab goes into {0} and guid into {1}, so tab 2 for guid 1001 gives
        // "keyAwakenMatIndex_21001".
        string key = string.Format(keyAwakenMatIndex, tab, LoginData.user.guid);
        return PlayerPrefs.GetInt(key);
    }

    public static void SaveLastAwakenMatCSIndex(int tab, int index)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyAwakenMatIndex, tab, LoginData.user.guid);
        // Writes the same key the getter builds; any change to the format must be made in both.
        PlayerPrefs.SetInt(key, index);
        PlayerPrefs.Save();
    }

    public static int GetLastSoulStarCSIndex(int tab)
    {
        if (LoginData.user == null)
        {
            return 0;
        }
        // Same layout as the awaken index: the tab comes first, then the guid.
        string key = string.Format(keySoulStarIndex, tab, LoginData.user.guid);
        return PlayerPrefs.GetInt(key);
    }

    public static void SaveLastSoulStarCSIndex(int tab, int index)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keySoulStarIndex, tab, LoginData.user.guid);
        PlayerPrefs.SetInt(key, index);
        PlayerPrefs.Save();
    }

    // 外观红点标记
    public static HashSet<int> GetAppearanceRedPoint(Games.GlobeDefine.AppearanceShopType type)
    {
        // An empty set is returned for a missing user, a missing key or an empty stored string.
        HashSet<int> ret = new HashSet<int>();
        if (LoginData.user == null)
        {
            return ret;
        }
        string key = string.Format(keyAppearanceRedPoint, LoginData.user.guid, type);
        string value = PlayerPrefs.GetString(key, string.Empty);
        if (string.IsNullOrEmpty(value))
        {
            return ret;
        }
        // Set writes ids followed by commas, so "3,7," splits into "3", "7" and "". The empty last
        // piece fails TryParse and is skipped.
        string[] args = value.Split(',');
        if (args == null || args.Length <= 0)
        {
            return ret;
        }
        foreach (var item in args)
        {
            int num = -1;
            // Non-numeric pieces are dropped silently, and repeated ids collapse in the HashSet.
            if (int.TryParse(item, out num))
            {
                ret.Add(num);
            }
        }
        return ret;
    }
    public static void SetAppearanceRedPoint(Games.GlobeDefine.AppearanceShopType type, HashSet<int> value)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyAppearanceRedPoint, LoginData.user.guid, type);
        // An empty or null set is stored as an empty string, which Get reads back as an empty set.
        if (value == null || value.Count <= 0)
        {
            PlayerPrefs.SetString(key, string.Empty);
            return;
        }
        string str = string.Empty;
        foreach (var item in value)
        {
            // Builds a string such as "3,7," with a trailing comma. The order follows the
            // HashSet's enumeration.
            str += item.ToString() + ",";
        }
        PlayerPrefs.SetString(key, str);
    }

    public static int GetStoryCopyAssistantTimes()
    {
        if (LoginData.user == null)
        {
            // Defaults to 1 both when logged out and when unset.
            return 1;
        }
        string key = string.Format(keyStoryCopyAssistantTimes, LoginData.user.guid);
        return PlayerPrefs.GetInt(key, 1);
    }

    public static void SetStoryCopyAssistantTimes(int times)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyStoryCopyAssistantTimes, LoginData.user.guid);
        PlayerPrefs.SetInt(key, times);
        PlayerPrefs.Save();
    }


    // StoryCopyTargetSelectType： 0表示使用传入的id， 1 表示使用自动搜索的目标
    public static int StoryCopySearchTargetSelectType
    {
        get
        {
            // Logged out, or unset, means 0, the "use the passed-in id" mode.
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyStoryCopySearchTargetSelectType, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyStoryCopySearchTargetSelectType, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static bool IsClickedChapter(int chapterId, int mode)
    {
        // Only a stored 1 counts as clicked; missing keys read as 0.
        if (LoginData.user == null)
        {
            return false;
        }
        // Filled with chapter id, mode, then guid, separated by underscores.
        string key = string.Format(keyClickedChapters, chapterId, mode, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    public static void SaveClickedChapter(int chapterId, int mode)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Negative chapter ids are ignored, so they are never marked as read.
        if (chapterId < 0)
        {
            return;
        }
        string key = string.Format(keyClickedChapters, chapterId, mode, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool IsClickedCardStory(int lineId)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        // The line id comes first, then the guid, with no separator.
        string key = string.Format(keyClickedCardStory, lineId, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    public static void SaveClickedCardStory(int lineId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Negative line ids are not recorded and do not raise the update event.
        if (lineId < 0)
        {
            return;
        }
        string key = string.Format(keyClickedCardStory, lineId, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();

        // Fires the story update after the flag is saved, so listeners that re-read
        // IsClickedCardStory see the new state. The null check covers the case with no
        // subscribers.
        if (UIDelegate.OnStoryDataUpdate != null)
        {
            UIDelegate.OnStoryDataUpdate();
        }
    }

    #region 推送数据
    public static int PushStaminaNoon
    {
        get
        {
            // Push toggles are 1/0 ints that default to 1 (on), except PushBlackMarket, which
            // defaults to 0.
            return PlayerPrefs.GetInt(keyPushStaminaNoon, 1);            
        }
        set 
        {
            PlayerPrefs.SetInt(keyPushStaminaNoon, value);
            PlayerPrefs.Save();
            
        }
    }

    public static int PushOfflineMissions
    {
        get
        {
            return PlayerPrefs.GetInt(keyOfflineMissions, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyOfflineMissions, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushStaminaNight
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushStaminaNight, 1);
        }
        set 
        {
            PlayerPrefs.SetInt(keyPushStaminaNight, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushStaminaFull
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushStaminaFull, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushStaminaFull, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushBlackMarket
    {
        get
        {
            // The one push toggle that starts off when no value has been saved.
            return PlayerPrefs.GetInt(keyPushBlackMarket, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushBlackMarket, value);
            PlayerPrefs.Save();
        }
    }
    public static int PushGuildMarket
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushGuildMarket, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushGuildMarket, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushDemonField
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushDemonField, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushDemonField, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushMonsterFish
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushMonsterFish, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushMonsterFish, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushAnswer
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushAnswer, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushAnswer, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushGuardAnima
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushGuardAnima, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushGuardAnima, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushSpotDiff
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushSpotDiff, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushSpotDiff, value);
            PlayerPrefs.Save();
        }
    }

    public static int PushMelee
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushMelee, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushMelee, value);
            PlayerPrefs.Save();
        }
    }

	public static int PushBomb
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushBomb, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyPushBomb, value);
            PlayerPrefs.Save();
        }
    }

    
    public static int PushAnimaFull
    {
        get
        {
            // Reads 0 whatever is assigned; the setter stores nothing.
            return 0;
        }
        set 
        {
        }
    }

    public static int PushYard
    {
        get
        {
            return PlayerPrefs.GetInt(keyPushYard, 1);
        }
        set 
        {
            PlayerPrefs.SetInt(keyPushYard, value);
            PlayerPrefs.Save();
        }
    }

    #endregion


    #region SelfieModel
    // SystemShowOtherPlayerLv
    // 0 不显示其他玩家， 1 显示同级玩家， 2 显示高级玩家
    public static int SystemShowOtherPlayerLv
    {
        get 
        {
            // Level 1, showing players of the same level, is used until the player picks another
            // option.
            return PlayerPrefs.GetInt(keyMaxSceenPlayer, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyMaxSceenPlayer, value);
            PlayerPrefs.Save();
            // Called after the save so the scene's hidden-player set is rebuilt from the new level
            // at once.
            ObjManager.UpdateHidePlayers();
        }
    }

    public static bool IsPlaySkillTV
    {
        get { return PlayerPrefs.GetInt(keyPlaySkillTV, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyPlaySkillTV, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int EffectQuality
    {
        get 
        {
            // Effect quality defaults to 1. The comment on keyEffectQuality describes the meaning
            // of each level.
            return PlayerPrefs.GetInt(keyEffectQuality, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyEffectQuality, value);
            PlayerPrefs.Save();
        }
    }

    //换染色

    public static int GetCurrSkinDyeColor(int skinId, bool isHero = true)
    {
        // ulong.MaxValue replaces the guid when logged out, so those values go to a shared key.
        ulong guid = ulong.MaxValue;
        if (LoginData.user != null)
        {
            guid = LoginData.user.guid;
        }
        // Key is "guid_base_skinId". For example, guid 1001, skin 5 and a hero gives
        // "1001_DyeColor_5"; an unset key reads as -1.
        string key = string.Format("{0}_{1}_{2}", guid, isHero ? keyHeroDyeColor : keyCardDyeColor, skinId);
        return PlayerPrefs.GetInt(key, -1);
    }

    public static void SetCurrSkinDeyColor(int skinId, int dyeColorId, bool isHero)
    {
        ulong guid = ulong.MaxValue;
        if (LoginData.user != null)
        {
            guid = LoginData.user.guid;
        }
        // Builds the same key as GetCurrSkinDyeColor. The two formats must stay identical, or
        // saved colours stop being found.
        string key = string.Format("{0}_{1}_{2}", guid, isHero ? keyHeroDyeColor : keyCardDyeColor, skinId);
        PlayerPrefs.SetInt(key, dyeColorId);
    }

    //卡片传记
    public static bool IsClickedCardBiography(int cardTabId, int index)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        // Filled with tab id, index, then guid, with no separators.
        string key = string.Format(keyClickedCardBiography, cardTabId, index, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    public static void SaveClickedCardBiography(int cardTabId, int index)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Only biography slots 0, 1 and 2 are recorded; a negative tab or an index outside that
        // range is ignored.
        if (cardTabId < 0 ||index<0||index>=3)
        {
            return;
        }
        string key = string.Format(keyClickedCardBiography, cardTabId, index, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    // 收藏标记
    public static void SaveCardCollectRed(ulong cardId, bool red)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyClickedCardCollect, cardId, LoginData.user.guid);
        // Stores 1 for red and 0 for cleared, so IsCardCollectRed flips with each call.
        PlayerPrefs.SetInt(key, red ? 1 : 0);
        PlayerPrefs.Save();

        // Open windows repaint their red points from the new value. Each refresh is skipped when
        // its window or controller is not present.
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateIntimacyRed();
        }
        if (UIControllerBase<IntimacyController>.Instance() != null)
        {
            UIControllerBase<IntimacyController>.Instance().UpdateRed();
        }
    }

    // 收藏标记查询
    public static bool IsCardCollectRed(ulong cardId)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = string.Format(keyClickedCardCollect, cardId, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    // 卡片图鉴读取点击
    public static bool IsClickCardLegend(int cardId, int index)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = string.Format(keyClickedCardLegend, cardId, index, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    // 保存点击图鉴记录
    public static void SaveClickCardLegend(int cardId, int index)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // -1 is treated as "no card", and only legend slots 0..2 are stored.
        if (cardId == -1 || index < 0 || index >= 3)
        {
            return;
        }
        string key = string.Format(keyClickedCardLegend, cardId, index, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();

        // After the save, three UI places may show this red point; each is refreshed only if its
        // instance exists.
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateIntimacyRed();
        }

        if (UIControllerBase<IntimacyController>.Instance() != null)
        {
            UIControllerBase<IntimacyController>.Instance().UpdateRed();
        }

        if (UIControllerBase<IntimacyLegend>.Instance() != null)
        {
            UIControllerBase<IntimacyLegend>.Instance().UpdateRed();
        }
    }

    // 羁绊称号
    public static void SaveClickIntimacyTitle(ulong cardGuid, int titleID)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // ulong.MaxValue as card guid, or -1 as title, marks an invalid selection that is not
        // stored.
        if (cardGuid == ulong.MaxValue || titleID == -1)
        {
            return;
        }
        // Filled with card guid, title id, then player guid, with no separators.
        string key = string.Format(keyClickedIntimacyTitle, cardGuid, titleID, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();

        if (UIControllerBase<IntimacyController>.Instance() != null)
        {
            UIControllerBase<IntimacyController>.Instance().UpdateRed();
        }
    }

    // 羁绊称号查询读取点击
    public static bool IsClickCardIntimacyTitle(ulong cardGuid, int titleID)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = string.Format(keyClickedIntimacyTitle, cardGuid, titleID, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    // 吊坠
    public static void SaveClickHangPiece(int nHangPieceId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // -1 is rejected as "no hang piece".
        if (nHangPieceId == -1)
        {
            return;
        }
        string key = string.Format(keyClickedHangPiece, nHangPieceId, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    // 吊坠查询读取
    public static bool IsClickHangPiece(int nHangPieceId)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = string.Format(keyClickedHangPiece, nHangPieceId, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    // 查询吊坠记录
    public static void KeyClickedHangPiece(int nHangPieceId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyClickedHangPiece, nHangPieceId, LoginData.user.guid);
        // Removes the flag, so IsClickHangPiece returns false for this piece again. HasKey avoids
        // deleting a key that does not exist.
        if (PlayerPrefs.HasKey(key))
        {
            PlayerPrefs.DeleteKey(key);
        }
    }


    #endregion

    public static bool IsAA
    {
        get 
        {
            // Anti-aliasing counts as on unless 0 is stored.
            return PlayerPrefs.GetInt(keyAA, 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyAA, value? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static bool IsBloom
    {
        get 
        {
            return PlayerPrefs.GetInt(keyBloom, 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyBloom, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static bool IsOutLine
    {
        get 
        {
            // No default is passed, so the outline stays off until it is explicitly set to 1.
            return PlayerPrefs.GetInt(keyOutline) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyOutline, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static bool IsDistort
    {
        get 
        {
            return PlayerPrefs.GetInt(keyDistort, 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyDistort, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static bool IsTransparentRaycast
    {
        get 
        {
            return PlayerPrefs.GetInt(keyTransparntRaycast, 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyTransparntRaycast, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
    public static int ResolutionLv
    {
        get
        {
            // -1 is the "no resolution chosen" sentinel.
            return PlayerPrefs.GetInt(keyFullResolution, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyFullResolution, value);
            PlayerPrefs.Save();
        }
    }
    public static bool IsHighFrame
    {
        get
        {
            // The default depends on the platform: 1 when PlatformHelper.IsTencentHelper() is
            // true, otherwise 0. A saved value overrides either default.
            int status = 0;
            if (PlatformHelper.IsTencentHelper()) status = 1; ;
            return PlayerPrefs.GetInt(keyIsHighFrame, status) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyIsHighFrame, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static string PreUnLockFuncId
    {
        get
        {
            if (LoginData.user == null)
            {
                // Empty while logged out. Once logged in, a missing key reads back as PlayerPrefs'
                // own empty default.
                return string.Empty;
            }
            string key = string.Format(keyPreUnLockFuncId, LoginData.user.guid);
            return PlayerPrefs.GetString(key);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyPreUnLockFuncId, LoginData.user.guid);
            PlayerPrefs.SetString(key, value);
            PlayerPrefs.Save();
        }
    }

    // 测试用功能：记录msdk登陆的失败次数
    public static int MsdkLoginFailTimes
    {
        get
        {
            return PlayerPrefs.GetInt(keyMsdkLoginFailTimes, 1);
        }
        set
        {
            PlayerPrefs.SetInt(keyMsdkLoginFailTimes, value);
            PlayerPrefs.Save();
        }        
    }

    // TT 236812 调整为简单点击后记录
    public static void WriteOpenAwakenCopySceneRed()
    {
        if(LoginData.user == null)
        {
            return;
        }
        // The key is built by concatenation as "guid_AwakenCopySceneOpenRed" and holds a one-way
        // flag. Nothing in this class resets it to 0.
        string key = LoginData.user.guid + "_" + keyAwakenCopyScene_Red;        
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool ReadOpenAwakenCopySceneRed()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyAwakenCopyScene_Red;
        int nOpen = PlayerPrefs.GetInt(key, 0);

        // Convert.ToBoolean makes any non-zero stored int true.
        return Convert.ToBoolean(nOpen);
    }

    // 封魔白塔红点标记
    public static void WriteOpenTowerCopySceneRed()
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Same one-way pattern as the awaken copy red point, with its own base key.
        string key = LoginData.user.guid + "_" + keyTowerCopyScene_Red;

        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool ReadOpenTowerCopySceneRed()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyTowerCopyScene_Red;
        int nOpen = PlayerPrefs.GetInt(key, 0);

        return Convert.ToBoolean(nOpen);
    }

    public static void WriteOpenSevenDayActivityTime()
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keySevenDayActivity_Red;
        // Ticks are a long, which PlayerPrefs.SetInt cannot hold, so the value is saved as a
        // string.
        DateTime serverTime = Utils.GetServerDateTime();
        string strData = serverTime.Ticks.ToString();
        PlayerPrefs.SetString(key, strData);
        PlayerPrefs.Save();
    }
    public static bool ReadOpenSevenDayActivityUIAtToday()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keySevenDayActivity_Red;
        string strData = PlayerPrefs.GetString(key, string.Empty);

        // Never opened means the UI counts as not yet seen today, so the result is true.
        if (string.IsNullOrEmpty(strData))
        {
            return true;
        }
        long ticks;
        if (long.TryParse(strData, out ticks))
        {
            DateTime serverTime = Utils.GetServerDateTime();
            // Midnight of the current server day; the stored open time is compared against it.
            DateTime openTimeToday = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day);
            DateTime lastOpenTime = new DateTime(ticks);
            // True when the last open was before today's midnight. For example, an open yesterday
            // at 23:00 gives true, while an open today at 08:00 gives false.
            if (DateTime.Compare(openTimeToday, lastOpenTime) > 0)
            {
                return true;
            }
        }
        // Also reached when the stored text does not parse as a long, which gives false.
        return false;
    }

    public static int SevendayActivityAttrWinOpenDay
    {
        get
        {
            if(LoginData.user == null)
            {
                return 0;
            }         

            // Per-account day number for the attribute window, 0 when unset or logged out.
            string key = string.Format(keySevenDayActivityAttrWinOpenDay, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0);  
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keySevenDayActivityAttrWinOpenDay, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();

        }
    }

    public static int SevenDayActivityPointGrade
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keySevenDayActivityPointGrade, LoginData.user.guid);
            // Stored grade for the seven-day points activity, with the same 0 fallbacks.
            return PlayerPrefs.GetInt(key, 0);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keySevenDayActivityPointGrade, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 当日抽奖
    public static void WriteAugur()
    {
        if(LoginData.user == null)
        {
            return;
        }
        // Once written, the flag stays 1; no method here clears it.
        string key = LoginData.user.guid + "_" + keyAugur;

        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }
    public static bool ReadAugurRed()
    {
        if(LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyAugur;
        int nOpen = PlayerPrefs.GetInt(key, 0);

        return Convert.ToBoolean(nOpen);
    }

    // TT 219757 要求付费分享可以关闭
    public static void WriteOpenPayAwardUITime()
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keyOpenPayAward;
        DateTime serverTime = Utils.GetServerDateTime();
        string strData = serverTime.Ticks.ToString();
        PlayerPrefs.SetString(key, strData);
        PlayerPrefs.Save();
    }

    public static bool ReadIsOpenPayAwardUIAtToday()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyOpenPayAward;
        string strData = PlayerPrefs.GetString(key, string.Empty);

        // This reader is inverted compared with the seven-day check. Never opened gives false, and
        // true means "already opened today".
        if (string.IsNullOrEmpty(strData))
        {
            return false;
        }
        long ticks;
        if (long.TryParse(strData, out ticks))
        {
            DateTime serverTime = Utils.GetServerDateTime();
            DateTime openTimeToday = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day);
            DateTime lastOpenTime = new DateTime(ticks);
            // An open before today's midnight counts as not today, so it gives false; an open
            // later than midnight, or unparseable text, gives true.
            if (DateTime.Compare(openTimeToday, lastOpenTime) > 0)
            {
                return false;
            }
        }
        return true;
    }

    // TT 210461 要求记录一下是否要登录后播放战斗
    public static void WriteIsPlayBattleBeforeLogin()
    {
        // The base string is keyPlayCG. Read and Delete must build the identical key, or the flag
        // cannot be found or removed.
        string key = keyPlayCG;

        if(PlatformHelper.IsMsdk())
        {
            if(PlatformHelper.RetData != null)
            {
                // On the PlatformHelper.IsMsdk() path the key is server id, open id and base
                // concatenated. When RetData is null, the bare base key is used instead and is
                // shared by all accounts.
                key = LastServer + PlatformHelper.RetData.open_id + key;
            }
        }
        else
        {
            // Otherwise the key is server id, account and base. For example, server 12 and account
            // "abc" give "12abcIsPlayCG".
            key = LastServer + LastAccount + key;
        }
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool ReadIsPlayBattleBeforeLogin()
    {
        string key = keyPlayCG;

        if (PlatformHelper.IsMsdk())
        {
            if (PlatformHelper.RetData != null)
            {
                key = LastServer + PlatformHelper.RetData.open_id + key;
            }
        }
        else
        {
            key = LastServer + LastAccount + key;
        }
        // A missing key reads as 0, so the result is false until Write runs for the same server
        // and account.
        int nOpen = PlayerPrefs.GetInt(key, 0);

        return Convert.ToBoolean(nOpen);
    }

    public static void DeletePlayBattleBeforeLogin()
    {
        string key = keyPlayCG;

        if (PlatformHelper.IsMsdk())
        {
            if (PlatformHelper.RetData != null)
            {
                key = LastServer + PlatformHelper.RetData.open_id + key;
            }
        }
        else
        {
            key = LastServer + LastAccount + key;
        }

        // Removes the key built for the current LastServer and login. Changing either between
        // Write and Delete leaves the old entry in place.
        PlayerPrefs.DeleteKey(key);
    }

    public static void WriteIsPlayCG()
    {
        // A device-wide key with no server or account part, unlike the play-battle-before-login
        // accessors.
        string key = keyPlayBattleBeforeLogin;
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool ReadIsPlayCG()
    {
        string key = keyPlayBattleBeforeLogin;
        int nOpen = PlayerPrefs.GetInt(key, 0);

        return Convert.ToBoolean(nOpen);
    }

    public static void DeletePlayCG()
    {
        string key = keyPlayBattleBeforeLogin;
        PlayerPrefs.DeleteKey(key);
    }

    //TT257411要求添加每日签到活动记录
    public static void WriteOpenDailySignActivity()
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Same ticks-as-string storage as the other "opened today" writers.
        string key = LoginData.user.guid + "_" + keyOpenDailySignActivity;
        DateTime serverTime = Utils.GetServerDateTime();
        string strData = serverTime.Ticks.ToString();
        PlayerPrefs.SetString(key, strData);
        PlayerPrefs.Save();
    }

    public static bool ReadOpenDailySignActivity()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyOpenDailySignActivity;
        string strData = PlayerPrefs.GetString(key, string.Empty);

        // Never signed in on this device means the activity counts as not yet opened today.
        if (string.IsNullOrEmpty(strData))
        {
            return true;
        }
        long ticks;
        if (long.TryParse(strData, out ticks))
        {
            DateTime serverTime = Utils.GetServerDateTime();
            DateTime openTimeToday = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day);
            DateTime lastOpenTime = new DateTime(ticks);
            // True only when the stored open time is earlier than today's server midnight.
            if (DateTime.Compare(openTimeToday, lastOpenTime) > 0)
            {
                return true;
            }
        }
        return false;
    }


    // 封魔之塔：记录用户最近一次进入的等级
    public static int GetLastInTowerLevel(int nMode)
    {
        if (LoginData.user == null)
        {
            return -1;
        }
        // Filled with guid then mode; -1 means no level has been recorded.
        string key = string.Format(keyLastInTowerLevel, LoginData.user.guid,nMode);
        return PlayerPrefs.GetInt(key, -1);

    }

    public static void SetLastInTowerLevel(int nLevel, int nMode)
    {
        if (LoginData.user == null)
        {
            return ;
        }
        string key = string.Format(keyLastInTowerLevel, LoginData.user.guid, nMode);
        PlayerPrefs.SetInt(key, nLevel);
        PlayerPrefs.Save();

    }

    // 封魔之塔：记录最高等级
    public static int GetMaxSelTowerLevel(int nIssue,int nMode)
    {
        if (LoginData.user == null)
        {
            return 0;
        }
        string key = string.Format(keyMaxSelTowerLevel, LoginData.user.guid, nMode);
        // The stored int packs two values: issue * 1000 + level.
        int iValue = PlayerPrefs.GetInt(key);
        // For example, 7035 holds issue 7 and level 35. Asked for issue 7, this returns 35; asked
        // for issue 8, it returns 0, so a new issue starts fresh.
        if (nIssue == iValue / 1000)
        {
            return iValue % 1000;
        }
        return 0;

    }
    public static void SaveMaxSelTowerLevel(int nIssue, int nLevel, int nMode)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyMaxSelTowerLevel, LoginData.user.guid, nMode);
        // Levels must stay in 0..999. A level of 1000 or more would carry into the issue part and
        // be decoded as the wrong issue.
        PlayerPrefs.SetInt(key, nIssue * 1000 + nLevel);
        PlayerPrefs.Save();
    }

    // 是否显示任一情境下的魔武漩涡以及光环效果
    public static bool MagicWeaponShow
    {
        get
        {
            // Any positive stored value means shown; the default is 1.
            bool i = PlayerPrefs.GetInt(keyMagicWeaponShow, 1) > 0 ? true : false;
            return i;
        }
        set
        {
            PlayerPrefs.SetInt(keyMagicWeaponShow, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 兑换记录
    public static int LastDayExchangeShopOpen
    {
        get
        {
            // Dereferences LoginData.user directly, so a user must be logged in before either
            // accessor is used.
            string key = string.Format(keyExchangeShopOpenDate, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, -1);

        }
        set
        {
            string key = string.Format(keyExchangeShopOpenDate, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 剧情副本 退出时记录
    public static int GetLastStoryLevelSecId(int nChapterId, int nMode)
    {
        if (LoginData.user == null)
        {
            return -1;
        }
        string key = string.Format(keyLastStoryLevelSecId, LoginData.user.guid, nChapterId, nMode);
        // -1 tells the caller that no section was recorded for this chapter and mode.
        return PlayerPrefs.GetInt(key, -1);
    }
    
   // 剧情副本 每次选节记录
    public static void SaveLastStoryLevelSecId(int nChapterId, int nMode, int nSectionId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Only modes 1 and 2 are stored, and chapter and section must be non-negative; anything
        // else is ignored.
        if (nChapterId < 0 || nSectionId < 0 || nMode <= 0 || nMode >= 3)
        {
            return;
        }
        string key = string.Format(keyLastStoryLevelSecId, LoginData.user.guid, nChapterId, nMode);
        PlayerPrefs.SetInt(key, nSectionId);
        PlayerPrefs.Save();
    }

    // 剧情副本 选节 选关
    public static int GetMaxSelStoryLevelSecId(int nChapterId, int nMode)
    {
        if (LoginData.user == null)
        {
            return -1;
        }
        string key = string.Format(keyMaxSelStoryLevelSecId, LoginData.user.guid, nChapterId, nMode); 
        // GetInt has no default here, so an unset key reads as 0, while a missing user gives -1.
        return PlayerPrefs.GetInt(key);        
    }

    // 剧情副本 选关记录
    public static void SaveMaxSelStoryLevelSecId(int nChapterId, int nMode, int nSectionId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Same guard as SaveLastStoryLevelSecId; only modes 1 and 2 are accepted.
        if (nChapterId < 0 || nSectionId < 0 || nMode <= 0 || nMode >= 3)
        {
            return;
        }
        string key = string.Format(keyMaxSelStoryLevelSecId, LoginData.user.guid, nChapterId, nMode);
        PlayerPrefs.SetInt(key, nSectionId);
        PlayerPrefs.Save();
    }
    
    //卜算按钮每天检查开启记录
    public static int LastOpenAugurButtonDay
    {
        get
        {
            // Device-wide day number, with -1 when never recorded.
            return PlayerPrefs.GetInt(keyLastOpenAugurButtonDay, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyLastOpenAugurButtonDay, value);
            PlayerPrefs.Save();
        }
    }

    // 是否开始教程标记
    public static void WriteIsOpenTutorial(bool isOpen)
    {
        // Convert.ToInt32 turns true into 1 and false into 0.
        int change = Convert.ToInt32(isOpen);
        string key = keyOpenTutorial;
        PlayerPrefs.SetInt(key, change);
        PlayerPrefs.Save();
    }
    public static bool ReadIsOpenTutorial()
    {
        string key = keyOpenTutorial;
        // Defaults to 1, so the tutorial counts as open until WriteIsOpenTutorial(false) is
        // called.
        int isOpen = PlayerPrefs.GetInt(key, 1);
        return Convert.ToBoolean(isOpen);
    }

    // app版本信息
    public static string AppVersion
    {
        get
        {
            //  1.0.0.0
            string defaultData = string.Format("{0}.{1}.{2}.{3}", 1, 0, 0, 0);  
            return PlayerPrefs.GetString(keyAppVersion, defaultData);
        }
        set
        {
            PlayerPrefs.SetString(keyAppVersion, value);
            PlayerPrefs.Save();
        }
    }

    // 资源版本
    public static int Resversion
    {
        get
        {
            // Resource version, gray resource version and gray server id are device-wide ints that
            // default to 0.
            return PlayerPrefs.GetInt(keyResVersion, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyResVersion, value);
            PlayerPrefs.Save();
        }
    }

	// 灰度资源版本
    public static int GrayResversion
    {
        get
        {
            return PlayerPrefs.GetInt(keyGrayResVersion, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyGrayResVersion, value);
            PlayerPrefs.Save();
        }
    }

	// 灰度服务器ID
    public static int GrayServerId
    {
        get
        {
            return PlayerPrefs.GetInt(keyGrayServerId, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyGrayServerId, value);
            PlayerPrefs.Save();
        }
    }
    // 付费前玩家元宝数量
    public static int YuanBaoNumBeforePay
    {
        get
        {
            return PlayerPrefs.GetInt(keyYuanBaoNumBeforePay, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyYuanBaoNumBeforePay, value);
            PlayerPrefs.Save();
        }
        
    }

    // 第一次记步更新
    public static bool IsFirstRecordStepToBeacon
    {
        // Defaults to true, so the first step record counts as pending until it is set false.
        get { return PlayerPrefs.GetInt(keyFirstRecordStepToBeacon, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyFirstRecordStepToBeacon, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 第一次点击解锁技能
    public static bool IsLookUnLockHeroSkillPos(int nHeroId, int nPos)
    {
        // No null check on LoginData.user, so both of these methods need a logged-in user. The key
        // is filled with guid, hero id, then slot position.
        string key = string.Format(keyLastUnLockHeroSkillPos, LoginData.user.guid, nHeroId, nPos);
        return PlayerPrefs.GetInt(key, 0) == 1;
    }

    public static void MarkLookUnLockHeroSkillPos(int nHeroId, int nPos)
    {
        string key = string.Format(keyLastUnLockHeroSkillPos, LoginData.user.guid, nHeroId, nPos);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool IsHeroUIShowModel
    {
        get { return PlayerPrefs.GetInt(keyHeroUIShowModel, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyHeroUIShowModel, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 体力活动开一次
    public static void SaveStaminaFristOpenUI(int nStaminaId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // ToString("d") uses the current culture's short date, so the key changes every server
        // day. Keys from earlier days stay in PlayerPrefs.
        string strDate = Utils.GetServerDateTime().ToString("d");
        string key = string.Format(keyStaminaFristOpenUI, LoginData.user.guid, nStaminaId, strDate);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool IsHaskeyStaminaFristOpenUI(int nStaminaId)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string strDate = Utils.GetServerDateTime().ToString("d");
        // Builds today's key in the same way, so a flag saved yesterday is not found and the
        // result is false.
        string key = string.Format(keyStaminaFristOpenUI, LoginData.user.guid, nStaminaId, strDate);
        return PlayerPrefs.GetInt(key) == 1;  
    }
        

    // 当前的颜色矫正
    public static int GetColorCorrection
    {
        get
        {
            // Despite the Get prefix this is a read/write property; it defaults to 0.
            return PlayerPrefs.GetInt(keyColorCorrection, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyColorCorrection, value);
            PlayerPrefs.Save();
        }
    }

    // 剧情副本模式修改
    private static string KeyStoryLevelMode
    {
        get
        {
            // A logged-out user maps to guid 0, so all logged-out reads share one key.
            return string.Format(keyStoryLevelMode, LoginData.user != null ? LoginData.user.guid : 0);
        }
    }

    public static int StoryLevelMode
    {
        get
        {
            // Defaults to the Recommend value of StoryLevelModeType, cast to int.
            int value = PlayerPrefs.GetInt(KeyStoryLevelMode, (int)StoryLevelModeType.Recommend);
            return value;
        }
        set
        {
            PlayerPrefs.SetInt(KeyStoryLevelMode, value);
            PlayerPrefs.Save();
        }
    }

    public static int StoryCopyCardOrbmentOpenUICount
    {
        get
        {
            if (LoginData.user == null)
            {
                // -1 both logged out and unset; a logged-in caller can store any count.
                return -1;
            }
            string key = string.Format(keyStoryCopyCardOrbmentOpenUI, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, -1);

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyStoryCopyCardOrbmentOpenUI, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 设置每日活动的次数
    public static void SaveKeyDailyStamina(int tabId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // The date string is the second placeholder here, between tab id and guid, unlike the
        // stamina key.
        string strDate = Utils.GetServerDateTime().ToString("d");
        string key = string.Format(keyDailyStamina, tabId, strDate, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static bool GetKeyDailyStamina(int tabId)
    {
        if (LoginData.user == null)
        {
            return false;
        }

        string strDate = Utils.GetServerDateTime().ToString("d");
        string key = string.Format(keyDailyStamina, tabId, strDate, LoginData.user.guid);
        // True only when the flag was saved on the current server day.
        return PlayerPrefs.GetInt(key) == 1;
    }

    public static string GetAutoAITargets(int nTag)
    {
        if (LoginData.user == null)
        {
            return string.Empty;
        }
        string key = string.Format(keyAutoAITargets, LoginData.user.guid, nTag);
        // Returns PlayerPrefs' empty default when unset; callers get the raw stored string without
        // parsing.
        return PlayerPrefs.GetString(key);
    }

    public static void SetAutoAITargets(int nTag, string strValue)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyAutoAITargets, LoginData.user.guid, nTag);
        PlayerPrefs.SetString(key, strValue);
        PlayerPrefs.Save();
    }

    // 0 不显示系统顶聊
    // 1 显示系统顶聊
    public static int SystemTopTalk
    {
        get
        {
            // Logged out reads as 0 (hidden), while a logged-in user with no saved value gets 1
            // (shown).
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keySystemTopTalk, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 1);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keySystemTopTalk, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 世界顶聊
    public static int WorldTopTalk
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyWorldTopTalk, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 1);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyWorldTopTalk, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }


    // 全服顶聊
    public static int CosplyTopTalk
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyCosplyTopTalk, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 1);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyCosplyTopTalk, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 获取当前公会申请时间
    public static long GetGuildApplyCheckTime(ulong guildId)
    {
        if (LoginData.user == null)
        {
            return 0;
        }
        string key = string.Format(keyGuildApplyCheckTime, LoginData.user.guid, guildId);
        // Stored as a string because the time is a long. A missing or unparseable value leaves
        // TryParse's result at 0.
        long lValue = 0;
        long.TryParse(PlayerPrefs.GetString(key), out lValue);
        return lValue;
    }

    // 设置当前公会申请时间
    public static void SetGuildApplyCheckTime(ulong guildId, long time)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyGuildApplyCheckTime, LoginData.user.guid, guildId);
        // Writes the decimal text of the long, which the getter parses back.
        PlayerPrefs.SetString(key, time.ToString());
        PlayerPrefs.Save();
    }

    // 达到最高战力时候缓存数据
    public static void WriteAchieveMaxLvCardBeforeBattle(string value)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Cached per account before a battle, read after the battle returns, then removed with
        // ClearAchieveMaxLvCardBeforeBattle.
        string key = LoginData.user.guid + "_" + keyAchieveMaxLvCard;
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.Save();
    }

    // TT：500639 主英雄和卡片升级弹出卡片等级数据，战斗返回后再弹
    // 读取达到最高战力上次数据
    public static string ReadAchieveMaxLvCardBeforeBattle()
    {
        if (LoginData.user == null)
        {
            return string.Empty;
        }
        string key = LoginData.user.guid + "_" + keyAchieveMaxLvCard;
        string strData = PlayerPrefs.GetString(key);
        return strData;
    }

    // 清除缓存数据
    public static void ClearAchieveMaxLvCardBeforeBattle()
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keyAchieveMaxLvCard;
        // Deletes only when present; it does not call Save.
        if(PlayerPrefs.HasKey(key))
        {
            PlayerPrefs.DeleteKey(key);
        }
    }

    // 剧情副本的自动搜索方式 0自动搜索 1推主线
    public static void WriteStoryLevelAutoSearchType(int type)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Per-account by "guid_" prefix. The type follows the 0/1 meaning in the comment above.
        string key = LoginData.user.guid + "_" + keyStoryLevelAutoSearchType;
        PlayerPrefs.SetInt(key, type);
        PlayerPrefs.Save();
    }

    public static int ReadStoryLevelAutoSearchType()
    {
        if (LoginData.user == null)
        {
            // Logged out returns the AutoSearch enum value; logged in with nothing saved returns 0
            // from GetInt.
            return (int)StoryCopySearchType.AutoSearch;
        }
        string key = LoginData.user.guid + "_" + keyStoryLevelAutoSearchType;
        int type = PlayerPrefs.GetInt(key);
        return type;
    }


    // （客户端自己用的，不采集这个数据）过时了，没用了
    public static int KeyClickedVisitingCard
    {
        get 
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyClickedVisitingCard, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0);
        }
        set 
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyClickedVisitingCard, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // 记录上次战斗点击未休眠的时间
    public static float KeyClickSreenSleep
    {
        get
        {
            // A float with PlayerPrefs' default of 0 when unset.
            return PlayerPrefs.GetFloat(keyClickSreenSleep);
        }
        set
        {
            PlayerPrefs.SetFloat(keyClickSreenSleep, value);
            PlayerPrefs.Save();
        }
    }

    // 记录上次深渊点击提示未休眠的时间
    public static int KeyClickMonsterFishLevel
    {
        get
        { 
            // Device-wide int with a default of 0.
            return PlayerPrefs.GetInt(keyClickMonsterFishLevel, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyClickMonsterFishLevel, value);
            PlayerPrefs.Save();
        }
    }

    // 显示NPC
    public static bool IsShowNPC
    {
        // All the display toggles below store 1/0 and count only an exact 1 as shown.
        get { return PlayerPrefs.GetInt(keyShowNPC, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowNPC, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 显示其他玩家
    public static bool IsShowOtherPlayer
    {
        get { return PlayerPrefs.GetInt(keyShowOtherPlayer, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowOtherPlayer, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 显示我的卡片
    public static bool IsShowMyCard
    {
        get { return PlayerPrefs.GetInt(keyShowMyCard, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowMyCard, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 显示我的主英雄
    public static bool IsShowMyPlayer
    {
        get { return PlayerPrefs.GetInt(keyShowMyPlayer, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowMyPlayer, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 显示其他特效
    public static bool IsShowOtherEffect
    {
        get { return PlayerPrefs.GetInt(keyShowOtherEffect, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowOtherEffect, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 显示我的特效
    public static bool IsShowMyEffect
    {
        get { return PlayerPrefs.GetInt(keyShowMyEffect, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowMyEffect, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 信息
    public static bool IsShowInfo
    {
        get { return PlayerPrefs.GetInt(keyShowInfo, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowInfo, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 签名
    public static bool IsShowQC
    {
        get { return PlayerPrefs.GetInt(keyShowQC, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowQC, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 昵称
    public static bool IsShowName
    {
        // The only display toggle that defaults to hidden (0).
        get { return PlayerPrefs.GetInt(keyShowName, 0) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowName, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 屏幕移动时头像漂移 
    public static bool IsScreenHeadMove
    {
        get { return PlayerPrefs.GetInt(keyScreenHeadMove, 1) == 1; }
        // This setter writes the value but does not call Save.
        set { PlayerPrefs.SetInt(keyScreenHeadMove, value ? 1 : 0); }
    }

    // 分享提示
    public static bool IsShowShareMessage
    {
        get { return PlayerPrefs.GetInt(keyShowShareMessage, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowShareMessage, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 圣符显示
    public static bool IsShowTalisman
    {
        get { return PlayerPrefs.GetInt(keyShowTalisman, 1) == 1; }
        set
        {
            PlayerPrefs.SetInt(keyShowTalisman, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // TT:452286 简易购买弹出对应物品记录
    static bool GetIsEasyBuyNoTips(int nEasyBuyId)
    {
        if (LoginData.user == null)
        {
            // Private helper; it is combined with the stored day in IsEasyBuyNoTipsByDay.
            return false;
        }
        string key = string.Format(keyEasyBuyNoTips, LoginData.user.guid, nEasyBuyId);
        return PlayerPrefs.GetInt(key, 0) == 1;
    }
    static void SetIsEasyBuyNoTips(int nEasyBuyId, bool bNotips)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyEasyBuyNoTips, LoginData.user.guid, nEasyBuyId);
        PlayerPrefs.SetInt(key, bNotips ? 1 : 0);
        PlayerPrefs.Save();
    }
    static int GetEasyBuySetDay(int nEasyBuyId)
    {
        if (LoginData.user == null)
        {
            return 0;
        }
        string key = string.Format(keyEasyBuySetDay, LoginData.user.guid, nEasyBuyId);
        // 0 when unset, which matches no real day number unless the caller passes 0.
        return PlayerPrefs.GetInt(key, 0);
    }

    public static bool IsEasyBuyNoTipsByDay(int nEasyBuyId, int nCurDay)
    {
        // Both conditions must hold. For example, after SetEasyBuySetDay(id, 120, true), day 120
        // returns true and day 121 returns false, so the choice lapses with the day.
        if (GetEasyBuySetDay(nEasyBuyId) == nCurDay && GetIsEasyBuyNoTips(nEasyBuyId))
        {
            return true;            
        }
        return false;
    }

    public static void SetEasyBuySetDay(int nEasyBuyId, int nDay, bool bNotips)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Flag first, then the day; both are required for IsEasyBuyNoTipsByDay to return true.
        SetIsEasyBuyNoTips(nEasyBuyId, bNotips);
        string key = string.Format(keyEasyBuySetDay, LoginData.user.guid, nEasyBuyId);
        PlayerPrefs.SetInt(key, nDay);
        PlayerPrefs.Save();
    }

    // TT538503 限时返利首次命中特效
    public static bool LimitedTimeRebateFirstHit
    {
        get {
            int iDefault = 1;
            // Defaults to 1, so the first-hit effect counts as pending until it is set false.
            return PlayerPrefs.GetInt(keyLimitedTimeRebateFirstHit, iDefault) > 0;
        }
        set
        {
            PlayerPrefs.SetInt(keyLimitedTimeRebateFirstHit, (value?1:0));
            PlayerPrefs.Save();
        }
    }

    //长期返利首次命中（我的界面红点用）
    public static bool LongTimeRebateFirstHit
    {
        get
        {
            ulong playerGuid = LoginData.user == null ? ulong.MaxValue : LoginData.user.guid;
            // Only a stored 1 counts as true; the default is 0.
            int iOpenedState = PlayerPrefs.GetInt(string.Format(keyLongTimeRebateFirstHit, playerGuid), 0);
            return (iOpenedState == 1);
        }
        set
        {
            ulong playerGuid = LoginData.user == null ? ulong.MaxValue : LoginData.user.guid;
            PlayerPrefs.SetInt(string.Format(keyLongTimeRebateFirstHit, playerGuid), value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // TT 403486
    public static bool IsDrawCardUpNoTips
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyDrawCardUpNoTips, LoginData.user.guid);
            // Per-account flag with a default of 0. Logged out it always reads false.
            return PlayerPrefs.GetInt(key, 0) == 1;

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyDrawCardUpNoTips, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // TT 403486
    public static int DrawCardUpNoTipsDay
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyDrawCardUpNoTipsDay, LoginData.user.guid);
            // Day number paired with IsDrawCardUpNoTips; it is 0 when unset or logged out.
            return PlayerPrefs.GetInt(key, 0);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyDrawCardUpNoTipsDay, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    // TT 403486
    public static int DrawCardControllerNoticeDay
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyDrawCardControllerNoticeDay, LoginData.user.guid);
            // A separate day value for the controller notice, with the same fallbacks.
            return PlayerPrefs.GetInt(key, 0);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyDrawCardControllerNoticeDay, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }
    // TT 403486
    public static int DrawCardUpNoTipsDayShow
    {
        get
        {
            if(LoginData.user == null)
            {
                return 0;
            }

            // Returns 0 while logged out; when logged in it reads the key string as given, with a
            // default of 0.
            return PlayerPrefs.GetInt(keyDrawCardUpNoTipsDayShow);
        }
        set
        {
            if(LoginData.user == null)
            {
                return;
            }

            PlayerPrefs.SetInt(keyDrawCardUpNoTipsDayShow, value);
            PlayerPrefs.Save();
        }
    }

    // TT 403486
    public static void WriteOpenCardStarAwardUITime()
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keyCardStarAward_faceUI;
        DateTime serverTime = Utils.GetServerDateTime();
        // Ticks saved as a string, as in the other "opened today" writers.
        string strData = serverTime.Ticks.ToString();
        PlayerPrefs.SetString(key, strData);
        PlayerPrefs.Save();
    }

    // TT 403486
    public static bool ReadOpenCardStarAwardUIAtToday()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyCardStarAward_faceUI;
        string strData = PlayerPrefs.GetString(key, string.Empty);

        if (string.IsNullOrEmpty(strData))
        {
            // Never opened means not shown today, so the result is true.
            return true;
        }
        long ticks;
        if (long.TryParse(strData, out ticks))
        {
            DateTime serverTime = Utils.GetServerDateTime();
            DateTime openTimeToday = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day);
            DateTime lastOpenTime = new DateTime(ticks);
            // True when the last open was before today's server midnight.
            if (DateTime.Compare(openTimeToday, lastOpenTime) > 0)
            {
                return true;
            }
        }
        return false;
    }

    // 活动界面打开时间 参数1 游戏ID，参数2 活动ID，参数3 true:正在倒计时，fasle:即将倒计时。参数4 倒计时日期(Day)
    public static void SetActivityOpenUITime(int nActId, bool bDoing, int nDateTime)
    {
        // ulong.MaxValue replaces the guid when logged out.
        ulong playerId = LoginData.user != null ? LoginData.user.guid : ulong.MaxValue;
        // The bool formats as "True" or "False". For example, guid 1001, activity 5 and true give
        // "keyActivityOpenUITime_1001_5_True", so both states keep separate dates.
        string key = string.Format(keyActivityOpenUITime, playerId, nActId, bDoing);
        PlayerPrefs.SetInt(key, nDateTime);
        PlayerPrefs.Save();
    }

    public static int GetActivityOpenUITime(int nActId, bool bDoing)
    {
        ulong playerId = LoginData.user != null ? LoginData.user.guid : ulong.MaxValue;
        string key = string.Format(keyActivityOpenUITime, playerId, nActId, bDoing);
        return PlayerPrefs.GetInt(key, 0);
    }

    // 兑换商店是否兑换过，第一次兑换需弹出提示
    public static void SetExchangeShopTips(int nCommodityId, bool bTips)
    {
        // Keyed by commodity id only, not by account, so all accounts on the device share it.
        string key = string.Format(keyExchangeShopTips, nCommodityId);
        PlayerPrefs.SetInt(key, bTips ? 1 : 0);
        PlayerPrefs.Save();
    }

    public static bool IsExchangeShopTips(int nCommodityId)
    {
        string key = string.Format(keyExchangeShopTips, nCommodityId);
        // Defaults to 1, so the tip is shown until SetExchangeShopTips(id, false) is called.
        return PlayerPrefs.GetInt(key, 1) == 1;            
    }

    public static int CardBagTheme
    {
        get
        {
            // Theme index for the card bag; it and the hero root theme both default to 0.
            return PlayerPrefs.GetInt(keyCardBagTheme, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyCardBagTheme, value);
            PlayerPrefs.Save();
        }
    }

    public static int HeroRootTheme
    {
        get 
        {
            return PlayerPrefs.GetInt(keyHeroRootTheme, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyHeroRootTheme, value);
            PlayerPrefs.Save();
        }
    }

    // 剧情副本 关卡选项自动 1开启 0关闭
    public static bool IsStoryCSAutoSwitch
    {
        get
        {
            // ulong.MaxValue replaces the guid when logged out; the value defaults to off (0).
            ulong playerId = LoginData.user != null ? LoginData.user.guid : ulong.MaxValue;
            return PlayerPrefs.GetInt(string.Format(keyStoryLevelAutoSwitch, playerId), 0) == 1;
        }
        set
        {
            ulong playerId = LoginData.user != null ? LoginData.user.guid : ulong.MaxValue;
            PlayerPrefs.SetInt(string.Format(keyStoryLevelAutoSwitch, playerId), value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int LastQuestionnareId
    {
        get
        {
            // -1 means no questionnaire id recorded yet.
            return PlayerPrefs.GetInt(keyLastQuestionnareId, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyLastQuestionnareId, value);
            PlayerPrefs.Save();
        }
    }

    public static bool bPowerSaingOn
    {
        get
        {
            // Power saving is off unless 1 has been stored.
            return PlayerPrefs.GetInt(keybPowerSaingOn, 0) == 1;
        }
        set
        {
            int saveValue = value ? 1 : 0;
            PlayerPrefs.SetInt(keybPowerSaingOn, saveValue);
            PlayerPrefs.Save();
        }
    }

    // 每次失败登录多少秒后才能登录记录
    public static long LoginFailCheckTime
    {
        get
        {
            // The long is stored as text with a "0" fallback. Text that does not parse also
            // returns 0.
            string strData = PlayerPrefs.GetString(keyLoginFailCheckTime, "0");
            long timeStamp = 0;
            if (long.TryParse(strData, out timeStamp))
            {
                return timeStamp;
            }
            return 0;
        }
        set
        {
            PlayerPrefs.SetString(keyLoginFailCheckTime, value.ToString());
            PlayerPrefs.Save();
        }
    }

    public static int LoginFailCount
    {
        get
        {
            // Device-wide counter, default 0; callers own the increment and reset logic.
            return PlayerPrefs.GetInt(keyLoginFailCount, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyLoginFailCount, value);
            PlayerPrefs.Save();
        }
    }

    // 下次允许登录的时间
    public static long LoginFailNextLoginTime
    {
        get
        {
            // Same string-backed long as LoginFailCheckTime.
            string strData = PlayerPrefs.GetString(keyLoginFailNextLoginTime, "0");
            long timeStamp = 0;
            if (long.TryParse(strData, out timeStamp))
            {
                return timeStamp;
            }
            return 0;
        }
        set
        {
            PlayerPrefs.SetString(keyLoginFailNextLoginTime, value.ToString());
            PlayerPrefs.Save();
        }
    }
    //判断是否出现过奇遇红点
    public static bool bCardStoryRed
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyCardStoryRed, LoginData.user.guid);
            // Per-account red point flag, default off.
            return PlayerPrefs.GetInt(key, 0) == 1;

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyCardStoryRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
            
            // Raises the story update after saving so listeners read the new flag.
            if (UIDelegate.OnStoryDataUpdate != null)
            {
                UIDelegate.OnStoryDataUpdate();
            }
        }
    }

    // 限时月神酒
    public static void WriteOpenMonthWineUITime()
    {
        if(LoginData.user == null)
        {
            return;
        }
        // Ticks saved as a string under "guid_IsOpenMonthWineUI".
        string key = LoginData.user.guid + "_" + keyOpenMonthWineUI;
        DateTime serverTime = Utils.GetServerDateTime();
        string strData = serverTime.Ticks.ToString();
        PlayerPrefs.SetString(key, strData);
        PlayerPrefs.Save();
    }

    public static bool ReadIsOpenMonthWineUIAtToday()
    {
        if(LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyOpenMonthWineUI;
        string strData = PlayerPrefs.GetString(key, string.Empty);

        // Inverted check as in the pay award reader: never opened gives false, and true means
        // opened today.
        if(string.IsNullOrEmpty(strData))
        {
            return false;
        }
        long ticks;
        if(long.TryParse(strData,out ticks))
        {
            DateTime serverTime = Utils.GetServerDateTime();
            DateTime openTimeToday = new DateTime(serverTime.Year,serverTime.Month,serverTime.Day);
            DateTime lastOpenTime = new DateTime(ticks);

            // Opened before today's midnight, so the result is false; a later open, or unparseable
            // text, falls through to true.
            if(DateTime.Compare(openTimeToday,lastOpenTime) > 0)
            {
                return false;
            }
        }
        return true;
    }

    //记录封号飘字过没有
    public static void WriteTitleHasRecord(string value)
    {
        if(LoginData.user == null)
        {
            return;
        }
        // Stores whatever string the caller passes; ReadTitleHasRecord returns it, or empty.
        string key = LoginData.user.guid + "_" + keyTitleHasRecord;
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.Save();
    }

    public static string ReadTitleHasRecord()
    {
        if (LoginData.user == null)
        {
            return string.Empty;
        }
        string key = LoginData.user.guid + "_" + keyTitleHasRecord;
        string value = PlayerPrefs.GetString(key, string.Empty);
        return value;
    }

    //记录福利点击过分享券不再跳转了
    public static void WriteWelfareShareFirstOpen(bool value)
    {
        if(LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid +"_"+ keyWelfareShareFirstOpen;
        // Stored as 1 for true and 0 for false.
        PlayerPrefs.SetInt(key, value == true ? 1 : 0);
        PlayerPrefs.Save();
    }

    public static bool ReadWelfareShareFirstOpen()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid +"_"+ keyWelfareShareFirstOpen;
        // Inverted on read: a stored 1 gives false, anything else gives true. For example, after
        // WriteWelfareShareFirstOpen(true), this returns false.
        bool value =  PlayerPrefs.GetInt(key) == 1?false:true;
        return value;
    }

    //天气诗签第一次打开开启日数据TT336148
    public static void WriteMonthPoemDayFirstOpen()
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keyMonthPoemDyaFirstOpen;
        // Saves the current GameManager.ServerAnsiTime as an int timestamp.
        PlayerPrefs.SetInt(key, GameManager.ServerAnsiTime);
        PlayerPrefs.Save();
    }

    public static bool ReadMonthPoemDayFirstOpen()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyMonthPoemDyaFirstOpen;
        // An unset key reads as 0, which is passed to Utils.IsAcrossDay as the earlier time.
        int value = PlayerPrefs.GetInt(key);

        // Returns what Utils.IsAcrossDay reports for the stored time against the current server
        // time.
        return Utils.IsAcrossDay(value,GameManager.ServerAnsiTime);       
    }
    //天气诗签第一次打开界面
    public static void WriteMonthPoemFirstOpened(bool open)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Requires a logged-in user, but the key has no guid, so the flag is shared by every
        // account on the device.
        PlayerPrefs.SetInt(keyMonthPoemFirstOpen, open ? 1 : 0);
        PlayerPrefs.Save();
    }

    public static bool ReadMonthPoemFirstOpened()
    {
        if (LoginData.user == null)
        {
            return false;
        }

        bool open = PlayerPrefs.GetInt(keyMonthPoemFirstOpen) == 1;
        return open;
    }

    public static void WriteHeartVipTodayOpened()
    {
        if (LoginData.user == null)
        {
            return;
        }

        // Device-wide timestamp of the last open, written only while someone is logged in.
        PlayerPrefs.SetInt(keyHeartVipDayOpenedTime, GameManager.ServerAnsiTime);
        PlayerPrefs.Save();
    }

    public static bool ReadHeartVipTodayOpened()
    {
        if (LoginData.user == null)
        {
            return false;
        }

        int value = PlayerPrefs.GetInt(keyHeartVipDayOpenedTime);
        // Read as "opened today" unless Utils.IsAcrossDay reports a day change since the stored
        // time.
        if (Utils.IsAcrossDay(value, GameManager.ServerAnsiTime))
        {
            return false;
        }
        return true;
    }

    public static void DeleteHeartVip()
    {
        // Removes both heart VIP keys so their readers fall back to the unset state.
        PlayerPrefs.DeleteKey(keyHeartVipDayLoginTime);
        PlayerPrefs.DeleteKey(keyHeartVipDayOpenedTime);
    }

    //记录声音资源是否下载完成:0没有下载完 1下载完 2下载中
    public static void WriteSoundDownloadFinish(int nFlag)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keySoundDownloadFinish;
        // The flag is saved as text. 0 is not downloaded, 1 is finished and 2 is downloading.
        PlayerPrefs.SetString(key, nFlag.ToString());
        PlayerPrefs.Save();
    }
    public static bool ReadSoundDownloadFinish()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keySoundDownloadFinish;
        string value = PlayerPrefs.GetString(key, string.Empty);
        // Only "1" counts as finished, so 0, 2 or a missing value all return false.
        if (value == "1")
        {
            return true;
        }
        return false;
    }

    //记录玩家是否点击了下载 在下载过程中如果玩家点击禁止 修改这个标记
    public static void WriteClickSoundDownloading(int nFlag)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = LoginData.user.guid + "_" + keyClickSoundDownloading;
        // Saved as text; the reader treats only "1" as set.
        PlayerPrefs.SetString(key, nFlag.ToString());
        PlayerPrefs.Save();
        //设置过 标记点击拒绝过下载 刷新下界面的主角红点
        if (null != MainUI.Ins)
        {
            // Refreshes the main UI's sound download indicator right after the flag changes, when
            // MainUI.Ins exists.
            MainUI.Ins.UpdateSoundDownload();
        }
    }
    public static bool ReadClickSoundDownloading()
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = LoginData.user.guid + "_" + keyClickSoundDownloading;
        string value = PlayerPrefs.GetString(key, string.Empty);
        if (value == "1")
        {
            return true;
        }
        return false;
    }

    //记录添加过的QQ好友
    public static void WriteAddQQFriend(string openid)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Value format is "guid_openid_time", where time is the current
        // GameManager.ServerAnsiTime.
        string value = string.Format("{0}_{1}_{2}",LoginData.user.guid,openid,GameManager.ServerAnsiTime);
        string key = string.Format(keySocialQQAddFriend, LoginData.user.guid, openid);
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.Save();
    }
    public static int ReadAddQQFriend(string openid)
    {
        // A stored 1 under "ClearAddQQFriend" makes every lookup return 0, whatever records exist.
        if (PlayerPrefs.GetInt("ClearAddQQFriend", 0) == 1)
        {
            return 0;
        }
        if (LoginData.user == null)
        {
            return 0;
        }
        int time = 0;
        string key = string.Format(keySocialQQAddFriend, LoginData.user.guid, openid);
        string value = PlayerPrefs.GetString(key, string.Empty);
        string[] args = value.Split('_');
        // The record must split into exactly three parts. An open id that contains '_' yields more
        // parts, so the result is 0.
        if (args.Length == 3 &&int.TryParse(args[2], out time))
        {
            return time;
        }
        return 0;
    }
    public static void SetAddQQFriend(int value)
    {
        // Sets the global switch that ReadAddQQFriend checks first.
        PlayerPrefs.SetInt("ClearAddQQFriend", value);
        PlayerPrefs.Save();
    }

    //是否读写log
    public static void WriteDebugLogOn(bool bWrite)
    {
        string key = keyWriteDebugLogOn;
        // Device-wide 1/0 flag; the reader treats only 1 as on, with a default of off.
        PlayerPrefs.SetInt(key, bWrite?1:0);
        PlayerPrefs.Save();
    }
    public static bool ReadDebugLogOn()
    {
        string key = keyWriteDebugLogOn;
        bool bWrite = (PlayerPrefs.GetInt(key, 0) == 1);
        return bWrite;
    }

    //点击界面聊天的语音开关
    public static void SetChatVoiceOpenStatus(bool bOpen,string targetGuid)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Key is "keyChatVoiceOpenStatus_guid_target", so each chat target keeps its own switch.
        string key = string.Format("{0}_{1}_{2}", keyChatVoiceOpenStatus,LoginData.user.guid, targetGuid);
        PlayerPrefs.SetInt(key, bOpen ? 1 : 0);
        PlayerPrefs.Save();
    }

    public static bool GetChatVoiceOpenStatus(string targetGuid)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        string key = string.Format("{0}_{1}_{2}", keyChatVoiceOpenStatus, LoginData.user.guid, targetGuid);
        return PlayerPrefs.GetInt(key, 0) == 1;
    }

    public static int AdventureBossShowStatus
    {
        get
        {
            if (LoginData.user == null)
            {
                // 2 is used both logged out and when unset.
                return 2;
            }

            string key = string.Format("{0}_{1}", keyAdventureBossShowStatus, LoginData.user.guid);

            return PlayerPrefs.GetInt(key, 2);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }

            string key = string.Format("{0}_{1}", keyAdventureBossShowStatus, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static int LastDayLotteryOpen
    {
        get
        {
            if(LoginData.user == null)
            {
                return 0;
            }
            string key = string.Format(keyLotteryOpenDate, LoginData.user.guid);

            // Per-account day with a -1 fallback when unset. A missing user instead gives 0.
            return PlayerPrefs.GetInt(key, -1);

        }
        set
        {
            if(LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyLotteryOpenDate, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static int AugurBagOpenDate
    {
        get
        {
            // Device-wide date value, default 0.
            return PlayerPrefs.GetInt(keyAugurBagOpenDate,0);
        }
        set
        {
            PlayerPrefs.SetInt(keyAugurBagOpenDate,value);
            PlayerPrefs.Save();
        }
    }

    // 收藏良言
    public static bool IsClickCollectionLegend(int legendId)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        // Filled with legend id then guid.
        string key = string.Format(keyClickeCollectionLegend, legendId, LoginData.user.guid);
        return PlayerPrefs.GetInt(key) == 1;
    }

    public static void SaveClickCollectionLegend(int legendId)
    {
        if (LoginData.user == null)
        {
            return;
        }
        // Negative legend ids are not stored and trigger no refresh.
        if (legendId < 0)
        {
            return;
        }
        string key = string.Format(keyClickeCollectionLegend, legendId, LoginData.user.guid);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
        
        // Both UI owners repaint their red points after the save; each is skipped when its
        // instance is null.
        if (CollectionLegendController.Instance != null)
        {
            CollectionLegendController.Instance.UpdateRed();
        }
        if(CollectionRoot._Ins != null)
        {
            CollectionRoot._Ins.RefreshRedPoint();
        }
    }

    // cosplay匿名开启写入表
    public static bool IsCardCosplyAnonym
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }

            string key = string.Format(keyCardCosplyAnonym, LoginData.user.guid);

            // Anonymity is off unless 1 is stored for this account.
            return PlayerPrefs.GetInt(key, 0) == 1;

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyCardCosplyAnonym, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);

            PlayerPrefs.Save();
        }
    }

    public static int LuckEmperorPasswordUIOpenDate
    {
        get
        {
            // Device-wide date, 0 when unset.
            return PlayerPrefs.GetInt(keyluckEmperorPasswordUIOpenDate, 0);
        }
        set
        {
            PlayerPrefs.SetInt(keyluckEmperorPasswordUIOpenDate, value);
            PlayerPrefs.Save();
        }
    }

    public static int BlessBagRedPointPhase
    {
        get {
            // -1 means no phase recorded.
            return PlayerPrefs.GetInt(keyBlessBagRedPointPhase, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyBlessBagRedPointPhase, value);
            PlayerPrefs.Save();
        }
    }

    // 是否第一次打开训练首杀界面
    public static bool bOpenTrainingFirstQuestRed
    {
        // The six training-quest properties are identical apart from their key. Each is a
        // per-account 1/0 flag that reads false when logged out or unset.
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyOpenTrainingFirstQuestRed, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0) == 1;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyOpenTrainingFirstQuestRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 是否第一次打开训练二杀界面
    public static bool bOpenTrainingSecondQuestRed
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyOpenTrainingSecondQuestRed, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0) == 1;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyOpenTrainingSecondQuestRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 是否第一次打开训练三杀界面
    public static bool bOpenTrainingThirdQuestRed
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyOpenTrainingThirdQuestRed, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0) == 1;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyOpenTrainingThirdQuestRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 是否第一次打开训练四杀界面
    public static bool bOpenTrainingFourthQuestRed
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyOpenTrainingFourthQuestRed, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0) == 1;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyOpenTrainingFourthQuestRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 是否第一次打开训练五杀界面
    public static bool bOpenTrainingFifthQuestRed
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyOpenTrainingFifthQuestRed, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0) == 1;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyOpenTrainingFifthQuestRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 是否第一次打开训练六杀界面
    public static bool bOpenTrainingSixthQuestRed
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            string key = string.Format(keyOpenTrainingSixthQuestRed, LoginData.user.guid);
            return PlayerPrefs.GetInt(key, 0) == 1;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyOpenTrainingSixthQuestRed, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    // 是否领了 houseLevel级别的房间下的 id的视频
    public static bool IsHouseTVPlay(int houseLevel, int skinID)
    {
        if (LoginData.user == null)
        {
            return false;
        }
        // Filled with guid, house level, then skin id; only 1 counts as already played.
        string key = string.Format(keyHouseTVPlay, LoginData.user.guid, houseLevel, skinID);
        
        return PlayerPrefs.GetInt(key, 0) == 1;
    }

    public static void SetHouseTVPlay(int houseLevel, int skinID)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyHouseTVPlay, LoginData.user.guid, houseLevel, skinID);
        PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.Save();
    }

    public static string GetHeroSkillOrder(int nHeroId)
    {
        if (LoginData.user == null)
        {
            return string.Empty;
        }
        string key = string.Format(keyHeroSkillOrder, LoginData.user.guid, nHeroId);
        // The skill order is an opaque caller-defined string stored as given.
        return PlayerPrefs.GetString(key);
    }

    public static void SetHeroSkillOrder(int nHeroId, string strValue)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyHeroSkillOrder, LoginData.user.guid, nHeroId);
        PlayerPrefs.SetString(key, strValue);
        PlayerPrefs.Save();
    }

    public static int GetHeroSkillOrderOpenLevel(int nHeroId)
    {
        if (LoginData.user == null)
        {
            return 0;
        }
        string key = string.Format(keyHeroSkillOrderOpen, LoginData.user.guid, nHeroId);
        // Defaults to 0 when unset or logged out.
        return PlayerPrefs.GetInt(key, 0);
    }

    public static void SetHeroSkillOrderOpenLevel(int nHeroId, int nLevel)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyHeroSkillOrderOpen, LoginData.user.guid, nHeroId);
        PlayerPrefs.SetInt(key, nLevel);
        PlayerPrefs.Save();
    }

    public static int TencentHelperLastSysplatId
    {
        get
        {
            // -1 when unset; the setter writes the value without calling Save.
            return PlayerPrefs.GetInt(keyTencentLastSysplatId, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyTencentLastSysplatId, value);
        }
    }

    // 星图方案的气泡不再提示的时间
    public static bool QuartzSchemeNotTips
    {
        get
        {
            // Holds a DayOfYear number (1..366), or 0 when unset.
            int defaultYear = PlayerPrefs.GetInt(keyQuartzSchemeNotTips);
            DateTime time = Utils.GetServerDateTime();

            // True while the stored day is at or after today. For example, set on day 100, it
            // gives true on day 100 and false on day 101; unset gives false.
            return (defaultYear >= time.DayOfYear);
        }
        set
        {
            // Only true is stored; assigning false changes nothing.
            if (value)
            {
                DateTime time = Utils.GetServerDateTime();
                PlayerPrefs.SetInt(keyQuartzSchemeNotTips, time.DayOfYear);
            }
        }
    }

    public static int LastLuckyStarOpenDate
    {
        get
        {
            if (LoginData.user == null)
            {
                return -1;
            }

            string key = string.Format(keyLuckyStarOpenDate, LoginData.user.guid);

            // -1 when unset or logged out.
            return PlayerPrefs.GetInt(key, -1);

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyLuckyStarOpenDate, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static int WeChatLimit
    {
        get
        {
            if (LoginData.user == null)
            {
                return -1;
            }

            string key = string.Format(keyWeChatLimit, LoginData.user.guid);

            // Per-account limit value, -1 when unset or logged out.
            return PlayerPrefs.GetInt(key, -1);

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyWeChatLimit, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static bool IsOpenFriendsHelpWindow
    {
        get
        {
            if (LoginData.user == null)
            {
                return false;
            }
            int defaultValue = 0;
            string key = string.Format(keyFriendsHelpDate, LoginData.user.guid);

            // Any positive stored value counts as open; the default is closed.
            return PlayerPrefs.GetInt(key, defaultValue) > 0;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyFriendsHelpDate, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int SugarCruiseVesion
    {
        get
        {
            if (LoginData.user == null)
            {
                return -1;
            }

            string key = string.Format(keySugarCruiseVesion, LoginData.user.guid);

            // -1 when unset or logged out, like the open date below.
            return PlayerPrefs.GetInt(key, -1);
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keySugarCruiseVesion, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static int LastSugarCruiseOpenDate
    {
        get
        {
            if (LoginData.user == null)
            {
                return -1;
            }

            string key = string.Format(keySugarCruiseOpenDate, LoginData.user.guid);

            return PlayerPrefs.GetInt(key, -1);

        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keySugarCruiseOpenDate, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value);
            PlayerPrefs.Save();
        }
    }

    public static int GetCelebrationOpenDate(int nId)
    {
        if (LoginData.user == null)
        {
            return -1;
        }

        string key = string.Format(keyCelebrationOpenDate, LoginData.user.guid, nId);
       
        // Per-account, per-celebration day value with a -1 fallback.
        return PlayerPrefs.GetInt(key, -1);
    }

    public static void SetCelebrationOpenDate(int nId, int nDayTime)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyCelebrationOpenDate, LoginData.user.guid, nId);
        PlayerPrefs.SetInt(key, nDayTime);
        PlayerPrefs.Save();
    }

    public static int GetCelebrationSelfOpenDate(int nId)
    {
        if (LoginData.user == null)
        {
            return -1;
        }

        string key = string.Format(keyCelebrationSelfOpenDate, LoginData.user.guid, nId);
        
        // A second date per celebration with the same layout and fallbacks.
        return PlayerPrefs.GetInt(key, -1);
    }

    public static void SetCelebrationSelfOpenDate(int nId, int nDayTime)
    {
        if (LoginData.user == null)
        {
            return;
        }
        string key = string.Format(keyCelebrationSelfOpenDate, LoginData.user.guid, nId);
        PlayerPrefs.SetInt(key, nDayTime);
        PlayerPrefs.Save();
    }

    public static bool RealTimeLoudSpeakerStatus
    {
        get
        {
            if (LoginData.user == null)
            {
                // The loudspeaker reads as on both logged out and when unset.
                return true;
            }
            int defaultValue = 1;
            string key = string.Format(keyRealTimeLoudSpeakerOpen, LoginData.user.guid);

            return PlayerPrefs.GetInt(key, defaultValue) > 0;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyRealTimeLoudSpeakerOpen, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static bool RealTimeMiscStatus
    {
        get
        {
            if (LoginData.user == null)
            {
                // Unlike the loudspeaker, misc reads as off by default.
                return false;
            }
            int defaultValue = 0;
            string key = string.Format(keyRealTimeMiscOpen, LoginData.user.guid);

            return PlayerPrefs.GetInt(key, defaultValue) > 0;
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            string key = string.Format(keyRealTimeMiscOpen, LoginData.user.guid);
            PlayerPrefs.SetInt(key, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int RecallNoticeDay
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            
            // GetInt has no default, so an unset day reads as 0.
            return PlayerPrefs.GetInt(string.Format(keyRecallNoTipsDay, LoginData.user.guid));
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            PlayerPrefs.SetInt(string.Format(keyRecallNoTipsDay, LoginData.user.guid), value);
            PlayerPrefs.Save();
        }
    }

    public static int RecallRedNoticeDay
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            // Same 0-when-unset rule for the recall red point day.
            return PlayerPrefs.GetInt(string.Format(keyRecallDay, LoginData.user.guid));
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            PlayerPrefs.SetInt(string.Format(keyRecallDay, LoginData.user.guid), value);
            PlayerPrefs.Save();
        }
    }

    public static int RegressionRedNoticeDay
    {
        get
        {
            if (LoginData.user == null)
            {
                return 0;
            }
            // Same layout for the regression red point day.
            return PlayerPrefs.GetInt(string.Format(keyRegressionDay, LoginData.user.guid));
        }
        set
        {
            if (LoginData.user == null)
            {
                return;
            }
            PlayerPrefs.SetInt(string.Format(keyRegressionDay, LoginData.user.guid), value);
            PlayerPrefs.Save();
        }
    }

    public static bool IsFestivalExchangeNoRemind(int nExchangeId)
    {
        // A single timestamp covers every exchange id, with 0 meaning never set.
        int setupDay = PlayerPrefs.GetInt(keyFestivalExchangeSetupTime, 0);
        //有设置过 且不是同一天则无需提示
        if (setupDay != 0 && Utils.IsAcrossDay(setupDay, GameManager.ServerAnsiTime))
        {
            // Once a day has passed since the last Set call for any id, every id reads as remind
            // again.
            return false;
        }
        string key = string.Format(keyFestivalExchangeNoRemind, nExchangeId);

        // Within the same day the per-id flag decides; only a stored 1 means no reminder.
        var setting = PlayerPrefs.GetInt(key, 0) == 1;
        
        return setting;
    }

    public static void SetFestivalExchangeNoRemind(int nExchangeId, bool value)
    {
        // 设置时间戳表明用过一次设置
        PlayerPrefs.SetInt(keyFestivalExchangeSetupTime, GameManager.ServerAnsiTime);

        string key = string.Format(keyFestivalExchangeNoRemind, nExchangeId);
        // Stored without calling Save.
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    // 当日是否已经提示过礼包比率
    public static int LastCardThemeDayBubble
    {
        get
        {
            // -1 means the bubble has not been shown on any recorded day.
            return PlayerPrefs.GetInt(keyLastCardThemeDayBubble, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyLastCardThemeDayBubble, value);
            PlayerPrefs.Save();
        }
    }

    public static bool IsAutoChangeCard
    {
        get
        {
            // Reads the key string as given; only 1 counts as on, with 1 as the default.
            return PlayerPrefs.GetInt(keyAutoChangeCard, 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(keyAutoChangeCard, value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static int FairRedTime
    {
        get
        {
            // -1 when no red point time has been stored.
            return PlayerPrefs.GetInt(keyFairRedTime, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyFairRedTime, value);
            PlayerPrefs.Save();
        }
    }

    public static int CraftCardEnterScene
    {
        get
        {
            // -1 means the scene entry has never been recorded.
            return PlayerPrefs.GetInt(keyCraftCardEnterScene, -1);
        }
        set
        {
            PlayerPrefs.SetInt(keyCraftCardEnterScene, value);
            PlayerPrefs.Save();
        }
    }

    public static bool CraftCardFirstOpen
    {
        get
        {
            // Needs a logged-in user because LoginData.user is dereferenced directly; the value
            // defaults to true (first open pending).
            return PlayerPrefs.GetInt(string.Format(keyCraftCardFirstOpen, LoginData.user.guid), 1) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(string.Format(keyCraftCardFirstOpen, LoginData.user.guid), value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    public static bool TutorialQuestComplete
    {
        get
        {
            // Also needs a logged-in user; the value defaults to false until the first tutorial
            // step is marked complete.
            return PlayerPrefs.GetInt(string.Format(keyTutorialQuestComplete, LoginData.user.guid), 0) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(string.Format(keyTutorialQuestComplete, LoginData.user.guid), value ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
    #endregion
    
}
