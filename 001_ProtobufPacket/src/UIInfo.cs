/*
 * Declares one static UIPathData per interface element, grouped by UIType values such as
 * TYPE_BASE_DESTROY, TYPE_POP, TYPE_TIP, TYPE_MESSAGE, TYPE_MESSAGEBOX, TYPE_STORY, TYPE_ITEM and
 * TYPE_FLOAT. Each entry is built from four arguments: a resource name string, a UIPathData.UIType
 * category, a UIPathData.DestroyType policy and a boolean flag. Some entries also set loadQueue
 * through an object initializer. The class has no methods and no static constructor, so these
 * field values are all it provides. The runtime runs the initializers in textual order, no later
 * than the first read of a static field. The #region blocks only group the text; the UIType
 * argument alone sets each entry's category.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// An ordinary, non-static class whose members are all static fields, so reading UIInfo.MessageBox
/// or any other entry needs no instance, and a constructed UIInfo would carry no state of its own.
/// </summary>
public class UIInfo
{
    /// <summary>
    /// The object initializer sets loadQueue to 1900 after the constructor returns, so it overrides
    /// whatever the constructor left in that member. Entries without an initializer keep
    /// UIPathData's own value. Only four distinct loadQueue values appear in this class: 500, 1800,
    /// 1900 and 1901.
    /// </summary>
    public static UIPathData UIMain = new UIPathData("MainUI", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true) { loadQueue = 1900 };
    /// <summary>
    /// One of two entries declared TYPE_BASE rather than TYPE_BASE_DESTROY, the other being
    /// LoginWindow. Both also set loadQueue to 500, the value used by most of the entries that set
    /// loadQueue at all.
    /// </summary>
    public static UIPathData StoryStyle = new UIPathData("StoryStyleRoot", UIPathData.UIType.TYPE_BASE, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    /// <summary>
    /// Shares loadQueue 1901 with QuestBall below, so nothing in this class tells the two apart by
    /// that value; any order between entries with equal loadQueue is settled by whatever code reads
    /// them.
    /// </summary>
    public static UIPathData PlayerFrame = new UIPathData("PlayerFrameRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true) { loadQueue = 1901 };
    /// <summary>
    /// Same category, lifetime and flag as PlayerFrame, but with no initializer, so loadQueue stays
    /// at UIPathData's default. Giving it one needs only a { loadQueue = n } block, not a
    /// constructor change.
    /// </summary>
    public static UIPathData TargetFrame = new UIPathData("TargetFrameRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData OffScrTips = new UIPathData("OffScrTips", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData JoyStick = new UIPathData("JoyStickRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Although it sits among the base entries, it is TYPE_MESSAGE with DestroyType.DontDestroy.
    /// Its position in the file has no effect, so moving it into the Message region would change
    /// nothing at run time.
    /// </summary>
    public static UIPathData QuickIntercourseRoot = new UIPathData("QuickIntercourseRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.DontDestroy, true);
    public static UIPathData AugurMainRoot = new UIPathData("AugurMainRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The field name and the resource string differ: code refers to UIInfo.QuestBall, while the
    /// string handed to UIPathData is "NewTaskRoot", so a text search for one will not find the
    /// other.
    /// </summary>
    public static UIPathData QuestBall = new UIPathData("NewTaskRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true) { loadQueue = 1901 };
    /// <summary>
    /// TYPE_FLOAT with DontDestroy. ConvenientNoticeItem, further down, is a separate TYPE_ITEM
    /// entry with its own string and the Destroy policy, so the two are configured independently.
    /// </summary>
    public static UIPathData ConvenientNoticeRoot = new UIPathData("ConvenientNoticeRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.DontDestroy, true);

    #region MainUI

    /// <summary>
    /// Most entries in this MainUI region use TYPE_BASE_DESTROY with DestroyType.Destroy, but the
    /// region also holds TYPE_TIP, TYPE_MESSAGE, TYPE_POP and TYPE_POPCENTER entries. Read the
    /// second argument, not the heading, to learn an entry's category.
    /// </summary>
    public static UIPathData UIBattle = new UIPathData("BattleUI", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBattlePrepare = new UIPathData("BattlePrepareUI", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBattlePick = new UIPathData("BattleArenaRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBattleWidget = new UIPathData("BattleUI_Widget", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBossHeadInfo = new UIPathData("BattleBossRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIMap = new UIPathData("MapUI", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Not the same entry as StoryLevelUI in the FuBen block. This one loads "FuBenWindowRoot" as
    /// TYPE_BASE_DESTROY, while StoryLevelUI loads "FuBenRoot" as TYPE_POP, so changing one leaves
    /// the other untouched.
    /// </summary>
    public static UIPathData StoryLevelUINew = new UIPathData("FuBenWindowRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AsyncPVPRoot = new UIPathData("AsyncPVPRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_TIP rather than TYPE_BASE_DESTROY, like FriendFavoriteRoot, MonthPoem and HeroTitle in
    /// this same region.
    /// </summary>
    public static UIPathData MeleeRankPrizeRoot = new UIPathData("MeleeRankPrizeRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData PreOpeningRoot = new UIPathData("UIPreOpen", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryCopyAssistantRoot = new UIPathData("StoryCopyAssistantRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DefenderMainUI = new UIPathData("GuildDefenceRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FriendFavoriteRoot = new UIPathData("SocialLoveRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_MESSAGE with Destroy; it is the one TYPE_MESSAGE entry inside the MainUI region.
    /// </summary>
    public static UIPathData TeamBagRoot = new UIPathData("TeamBagRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ActionEmojiRoot = new UIPathData("ActionEmojiRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The string is "SizhaiRoot". The House entries in the FuBen block, from HouseCardShowRoot to
    /// HouseDecoEditorRoot plus HouseNoteRoot ("SizhaiMessageRoot"), likewise map House field names
    /// to Sizhai-prefixed strings, so search by the string prefix to find them all.
    /// </summary>
    public static UIPathData HouseMainUI = new UIPathData("SizhaiRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardMain = new UIPathData("JiSiMainRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildMainRoot = new UIPathData("GuildMainRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildBriefRoot = new UIPathData("GuildBriefRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The field name and the string follow different schemes. RelaxAnimEnd loads "ActionEmojiEnd",
    /// the counterpart of ActionEmojiRoot above, so the pair can be found together by string but
    /// not by field name.
    /// </summary>
    public static UIPathData RelaxAnimEnd = new UIPathData("ActionEmojiEnd", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The only entry in the class whose category is TYPE_POPCENTER, so any handling keyed to that
    /// value reaches this one entry alone.
    /// </summary>
    public static UIPathData StoryCopyCardOrbment = new UIPathData("StoryCopyCardOrbment", UIPathData.UIType.TYPE_POPCENTER, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBattleSetAITarget = new UIPathData("SetAITargetRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIScreenShootRoot = new UIPathData("ScreenShootRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Sets loadQueue to 500. The other Firework-string entries (UIBombEnter, UIBombMatch,
    /// UIBombEnd, UIBombRank, UIBombHeadInfo) set none, so only this one departs from the default.
    /// </summary>
    public static UIPathData UIBombGame = new UIPathData("FireworkPlayingRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    public static UIPathData ARMainUI = new UIPathData("ARMainUI", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UICraftCardFinal = new UIPathData("CardComposeFinalRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MonthPoem = new UIPathData("ActivityPoetryMonthRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    // 主角称号
    public static UIPathData HeroTitle = new UIPathData("MainPersonTitleRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    #endregion

    #region Pop

    /// <summary>
    /// The Pop region is mostly TYPE_POP with Destroy. It also contains TYPE_MESSAGE (EvaluateRoot,
    /// AutoTeamTypeRoot), TYPE_TIP (TeamUniteEntryRoot, SiZhaiBattle), TYPE_BASE_DESTROY
    /// (GuildRoot, MeleeRoot) and TYPE_BASE (LoginWindow), plus the nested FuBen block.
    /// </summary>
    public static UIPathData SmallMapRoot = new UIPathData("SmallMapRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The one entry in the class that uses DestroyType.DontDestroyButChangeScene, so whatever
    /// UIPathData's consumers do for that policy applies to CardBag alone.
    /// </summary>
    public static UIPathData CardBag = new UIPathData("FuLingLuRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.DontDestroyButChangeScene, true);
    public static UIPathData GatherUI = new UIPathData("GatherUI", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryBranch = new UIPathData("StoryBranchRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryFinish = new UIPathData("StoryFinishRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData RoleTouch = new UIPathData("RoleTouchRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SocialIntercourseRoot = new UIPathData("SocialIntercourseRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SystemSet = new UIPathData("SystemSetRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// OrbmentRoot loads "StarRoot". StarWindowRoot and StarFuBenRoot are different entries with
    /// their own strings, and several Quartz fields elsewhere also map to Star-prefixed strings,
    /// such as "StarUpRoot" and "StarGetRoot".
    /// </summary>
    public static UIPathData OrbmentRoot = new UIPathData("StarRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MailRoot = new UIPathData("MailRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoreRoot = new UIPathData("StoreRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_MESSAGE although placed in the Pop region; its category comes from that argument alone.
    /// </summary>
    public static UIPathData EvaluateRoot = new UIPathData("EvaluateRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HeroRoot = new UIPathData("MainPersonRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The numeric suffix is part of the field name only. The string is "LuckRoot", and there is no
    /// AugurRoot field beside it in this class.
    /// </summary>
    public static UIPathData AugurRoot2 = new UIPathData("LuckRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryMemory = new UIPathData("StoryMemoryRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// GuildRoot is TYPE_BASE_DESTROY even though it sits in the Pop region. GuildWindowRoot just
    /// below is the TYPE_POP entry, and GuildMainRoot in MainUI is a third, separate base entry.
    /// </summary>
    public static UIPathData GuildRoot = new UIPathData("GuildRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildWindowRoot = new UIPathData("GuildWindowRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Easy to confuse: the field Collection loads "CollectionRoot", while the field named
    /// CollectionRoot, later in this region, loads "HandBookRoot". Pick by the string you need, not
    /// by the field name that looks like it.
    /// </summary>
    public static UIPathData Collection = new UIPathData("CollectionRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DailyStaminaGetRoot = new UIPathData("DailyStaminaGetRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AugurCalendarRoot = new UIPathData("AugurCalendarRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AugurBuffLookupRoot = new UIPathData("AugurWindowRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TeamUniteEntryRoot is TYPE_TIP and the two entries after it are TYPE_MESSAGE, though all
    /// three sit in the Pop region. TeamRoleNumSettings, in the Message region, loads
    /// "TeamUniteEntryWindow", a different string again.
    /// </summary>
    public static UIPathData TeamUniteEntryRoot = new UIPathData("TeamUniteEntryRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AutoTeamTypeRoot = new UIPathData("AutoTeamTypeRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData TeamUniteEntryCreatTeamRoot = new UIPathData("TeamUniteEntryCreatTeam", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData BattleChatRoot = new UIPathData("BattleChatRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData BattleChatPortableRoot = new UIPathData("BattleChatPortableRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MissionRoot = new UIPathData("TutorialMissionRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AchievementRoot = new UIPathData("AchievementRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DailyCircleRoot = new UIPathData("DailyCircleRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "NewMeleeRoot" as TYPE_BASE_DESTROY. The melee result entry near the end,
    /// meleeBattleResult, is TYPE_POP and starts with a lower-case letter.
    /// </summary>
    public static UIPathData MeleeRoot = new UIPathData("NewMeleeRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AsyncPVPBuyBuffRoot = new UIPathData("AsyncPVPBuyBuffRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData TowerFuBenRoot = new UIPathData("TowerFuBenRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SoulStarAdv = new UIPathData("HighSatrFuBenRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData NpcMiscDialogRoot = new UIPathData("NpcMiscDialogRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData TreasureMapRoot = new UIPathData("TreasureMapRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardPredestinedLoveRoot = new UIPathData("CardPredestinedLoveRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The only entry with loadQueue 1800; that value appears nowhere else in the class. The other
    /// TYPE_POP entries that set loadQueue, StoryTalk and GVGMapRoot, use 500.
    /// </summary>
    public static UIPathData ArenaRoot = new UIPathData("ArenaPvPRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true) { loadQueue = 1800 };
    public static UIPathData BagRoot = new UIPathData("BagRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData PhotoFrameRoot = new UIPathData("PhotoFrameRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData PayAwardRoot = new UIPathData("FirstPayRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ActivityRoot = new UIPathData("ActivityRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildCreatRoot = new UIPathData("GuildCreatRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DirtyWordToolRoot = new UIPathData("DirtyWordToolRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_BASE, not TYPE_BASE_DESTROY, with loadQueue 500, matching StoryStyle. It sits in the
    /// Pop region, but that placement has no effect.
    /// </summary>
    public static UIPathData LoginWindow = new UIPathData("LoginRoot", UIPathData.UIType.TYPE_BASE, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    public static UIPathData RoleSelectWindow = new UIPathData("RoleSelectWindow", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StarWindowRoot = new UIPathData("StarWindowRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The field says OnHook but the string says Offline. StarOfflineTeamPreviewRoot below follows
    /// the string's naming and loads "StarOfflineTeampreview".
    /// </summary>
    public static UIPathData StarOnHookRoot = new UIPathData("StarOfflineRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StarOfflineTeamPreviewRoot = new UIPathData("StarOfflineTeampreview", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    #region FuBen
    //战斗结果页面
    public static UIPathData UIBattleEnd = new UIPathData("BattleEndRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, false);

    //决战场 保卫封地
    public static UIPathData SiZhaiBattleEnd = new UIPathData("SiZhaiBattleEnd", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, false);
    /// <summary>
    /// Passes true as the last argument, whereas UIBattleEnd and SiZhaiBattleEnd just above pass
    /// false. These result screens therefore differ in that flag while sharing TYPE_POP and
    /// Destroy. What the flag controls is defined by UIPathData; within this class the only note on
    /// it is the one beside RollNotice.
    /// </summary>
    public static UIPathData UIBattleEnd_Solo = new UIPathData("BattleEndExerciseRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    //玩法副本界面
    public static UIPathData StoryLevelUI = new UIPathData("FuBenRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Its string matches the field name, unlike StoryLevelUI just above, which loads "FuBenRoot".
    /// </summary>
    public static UIPathData StoryLevelEnterUI = new UIPathData("StoryLevelEnterUI", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryLevelCardDrop = new UIPathData("StoryLevelCardDropWindow", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData RoleListWindow = new UIPathData("RoleListWindow", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIAwakenMatCS = new UIPathData("AwakeFuBenRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StarFuBenRoot = new UIPathData("StarFuBenRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// ZhangJieUI and AdventureRoot ("QiYuWindowRoot") have field names that differ from their
    /// strings. Keep the string when renaming a field, since only the string reaches UIPathData.
    /// </summary>
    public static UIPathData ZhangJieUI = new UIPathData("ZhangJieRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AdventureRoot = new UIPathData("QiYuWindowRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIDailySign = new UIPathData("SignInRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// ArenaBattleEnd loads "BattleEndPvPRoot" with true as its flag, unlike UIBattleEnd's false.
    /// ArenaRoot, ArenaRankRoot and ArenaLevelUpRoot use "ArenaPvP" strings instead.
    /// </summary>
    public static UIPathData ArenaBattleEnd = new UIPathData("BattleEndPvPRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData Teleport = new UIPathData("MainChangeUI", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DispatchCardRoot = new UIPathData("GuildFuLingSendRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SevenDayRoot = new UIPathData("SevenDayRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_MESSAGE inside the FuBen block, while its neighbours are TYPE_POP.
    /// </summary>
    public static UIPathData FuLingStoryRoot= new UIPathData("FuLingStoryRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
	public static UIPathData GuildContribute = new UIPathData("GuildContribute", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "BattleEndGuildBossRoot". Together with UIBattleEnd, UIBattleEnd_Solo and
    /// ArenaBattleEnd, that makes four BattleEnd-prefixed strings, and only UIBattleEnd passes
    /// false among them.
    /// </summary>
    public static UIPathData GuildBossBattleEnd = new UIPathData("BattleEndGuildBossRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData PatFaceRoot = new UIPathData("PatFaceRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
	public static UIPathData GuildPieceExchange = new UIPathData("GuildCardPieceExchange", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildStoreRoot = new UIPathData("GuildStoreRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData JiSiRateRoot = new UIPathData("JiSiRateRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AugurBagRoot = new UIPathData("AugurBagRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData TreasuresStoreRoot = new UIPathData("TreasuresStoreRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// The eight House entries from here to HouseDecoEditorRoot are all TYPE_POP with Destroy and
    /// map to Sizhai-prefixed strings. HouseMainUI, which shares their House prefix, is
    /// TYPE_BASE_DESTROY in the MainUI region.
    /// </summary>
    public static UIPathData HouseCardShowRoot = new UIPathData("SizhaiFulingShow", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseIntimacyRoot = new UIPathData("SizhaiIntimacy", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseChangeSkinRoot = new UIPathData("SizhaiChangeSkin", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseProdPreviewRoot = new UIPathData("SizhaiProducePreview", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseProducePrepearRoot = new UIPathData("SizhaiProducePrepear", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseProducingRoot = new UIPathData("SizhaiProducing", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseRelationRoot = new UIPathData("SizhaiFriendlist", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "SizhaiObjectRoot"; the word after the prefix differs from the field's, so match on
    /// the string when tracing this one.
    /// </summary>
    public static UIPathData HouseDecoEditorRoot = new UIPathData("SizhaiObjectRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FunctionEntRoot = new UIPathData("FunctionEntRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// TYPE_TIP among TYPE_POP neighbours, and its string "LevelupShow" shares no prefix with the
    /// field name.
    /// </summary>
    public static UIPathData HeroLevelUpRoot = new UIPathData("LevelupShow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MapNpcSelector = new UIPathData("MapNpcSelector", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ColorCorrectionRoot = new UIPathData("FilterChooseRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// StoryTalk and GVGMapRoot are the two entries in this FuBen block that set loadQueue, both to
    /// 500. That is the same value used by StoryPlayer, CutsceneDialog, FadeInOut and StoryLoading
    /// in the StoryUI region.
    /// </summary>
    public static UIPathData StoryTalk = new UIPathData("StoryTalkRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    public static UIPathData StaminaExpStoreRoot = new UIPathData("StaminaExpStoreRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HelpGroupRoot = new UIPathData("HelpGroupRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildBossTrailRoot = new UIPathData("GuildBossTrailRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //真假修仙
    public static UIPathData SpotDiffEnter = new UIPathData("FindDiffPVPEnter", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// SpotDiffEnter, SpotDiffRoot, SpotDiffEnd and SpotDiffRank all load FindDiffPVP-prefixed
    /// strings as TYPE_POP with Destroy, so changing the group's category means editing each line.
    /// </summary>
    public static UIPathData SpotDiffRoot = new UIPathData("FindDiffPVPRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SpotDiffEnd = new UIPathData("FindDiffPVPEndRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SpotDiffRank = new UIPathData("FindDiffPVPRank", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// GuildContributeFish loads "GuildFishRoot" and is separate from GuildContribute, which loads
    /// "GuildContribute".
    /// </summary>
    public static UIPathData GuildContributeFish = new UIPathData("GuildFishRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HouseNoteRoot = new UIPathData("SizhaiMessageRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MonsterFishRoot = new UIPathData("BulidRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //妙会
    public static UIPathData FairModeChoose = new UIPathData("MiaoHuiModeUIRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// FairModeChoose, FairRoot and FairEnd map to MiaoHui-prefixed strings; the field prefix Fair
    /// appears in none of the strings.
    /// </summary>
    public static UIPathData FairRoot = new UIPathData("MiaoHuiUIRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FairEnd = new UIPathData("MiaoHuiEndRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData LongTimeRebateRoot = new UIPathData("LongTimeRebateRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The only TYPE_POP entry with DontDestroy. Every other TYPE_POP entry uses Destroy, apart
    /// from CardBag's DontDestroyButChangeScene.
    /// </summary>
    public static UIPathData RankRoot = new UIPathData("RankRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.DontDestroy, true);
    /// <summary>
    /// This field is named CollectionRoot but loads "HandBookRoot". The string "CollectionRoot"
    /// belongs to the field Collection in the Pop list above, so any rename or lookup keyed on
    /// either name must not swap the two.
    /// </summary>
    public static UIPathData CollectionRoot = new UIPathData("HandBookRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData LuckyGiftRoot = new UIPathData("LuckyGiftRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ExchangeGiftRoot = new UIPathData("ExchangeGiftRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MonthActivity = new UIPathData("ActivityMonthRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// A TYPE_POP entry. DrawCardUpRoot, in the Message region, loads "JiSiUpRoot" as TYPE_MESSAGE;
    /// the two strings differ only by the Pop suffix.
    /// </summary>
    public static UIPathData DrawCardUpRootPop = new UIPathData("JiSiUpRootPop", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    // 符灵剧情
    public static UIPathData CardStoryRoot = new UIPathData("StoryMemoryFuLingRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //GM Command
    public static UIPathData GMCmdWindow = new UIPathData("GMConsoleRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// GMCmdWindow and GMBattleInfo are TYPE_BASE_DESTROY. GMBattleInfo loads "BattleInfoRoot",
    /// which lacks the GM prefix its field name has.
    /// </summary>
    public static UIPathData GMBattleInfo = new UIPathData("BattleInfoRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);

    //新屯田
    public static UIPathData DailySignActivity = new UIPathData("DailySignActivity", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //离线任务
    public static UIPathData OfflineMissionRoot = new UIPathData("OfflineMissionRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The two OfflineMission windows after OfflineMissionRoot are TYPE_MESSAGE, while the root
    /// itself is TYPE_POP.
    /// </summary>
    public static UIPathData OfflineMissionTeamWindow = new UIPathData("OfflineMissionTeamWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData OfflineMissionCheckWindow = new UIPathData("OfflineMissionCheckWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    //礼包领取根界面
    public static UIPathData CopySceneWindow = new UIPathData("ActivityFuBenRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// AugurLuckyKingRoot, AugurRedBagRoot and AugurRedBagGotRoot are TYPE_POP. Other Augur-named
    /// fields span TYPE_BASE_DESTROY (AugurMainRoot), TYPE_TIP (DrawCardAugur) and TYPE_MESSAGE
    /// (AugurViewRoot, AugurDrop, AugurBuffRewardRoot).
    /// </summary>
    public static UIPathData AugurLuckyKingRoot = new UIPathData("AugurLuckyKingRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    public static UIPathData AugurRedBagRoot = new UIPathData("AugurRedBagRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AugurRedBagGotRoot = new UIPathData("AugurRedBagGotRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "GuildDefenceOpen". DefenderMainUI ("GuildDefenceRoot", TYPE_BASE_DESTROY) and
    /// DefenderOverRank ("GuildDefenceScoreRoot", TYPE_POP) complete the Defender fields, which all
    /// map to GuildDefence strings.
    /// </summary>
    public static UIPathData DefenderDate = new UIPathData("GuildDefenceOpen", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData BaiXiChooseRoot = new UIPathData("BaiXiChooseRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "QuartzGiftGetWindow" as TYPE_POP, while QuartzGiftChooseRoot, in the Tips region,
    /// loads "StarCallingRoot" as TYPE_TIP. The Quartz fields do not share one string prefix.
    /// </summary>
    public static UIPathData QuartzGiftGetPreviewRoot = new UIPathData("QuartzGiftGetWindow", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);


	//冲天炮活动
    public static UIPathData UIBombEnter = new UIPathData("FireworkEnter", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "FireworkPreparing". All UIBomb fields use Firework strings, spread across TYPE_POP
    /// here, TYPE_BASE_DESTROY for UIBombGame, TYPE_TIP for UIBombRank and TYPE_ITEM for
    /// UIBombHeadInfo.
    /// </summary>
    public static UIPathData UIBombMatch = new UIPathData("FireworkPreparing", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBombEnd = new UIPathData("FireworkEndRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DefenderOverRank = new UIPathData("GuildDefenceScoreRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //大富翁活动
	public static UIPathData RichmanRoot = new UIPathData("RichManRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //圣诞节活动
    public static UIPathData UICelebration = new UIPathData("CelebrationRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    //落霞系统
    public static UIPathData Roguelike = new UIPathData("NewHeluoRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// GVGRoot is TYPE_POP. GVGMapRoot below is also TYPE_POP but adds loadQueue 500, and the three
    /// GVG entries in the Tips region set none.
    /// </summary>
    public static UIPathData GVGRoot = new UIPathData("GuildGVGRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GVGMapRoot = new UIPathData("GuildGVGMapRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    /// <summary>
    /// CardComposeRoot is TYPE_POP. CraftCardList loads "CardComposeEnterRoot" as TYPE_MESSAGE and
    /// UICraftCardFinal loads "CardComposeFinalRoot" as TYPE_BASE_DESTROY, so the CardCompose
    /// strings span three categories.
    /// </summary>
    public static UIPathData CardComposeRoot = new UIPathData("CardComposeRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ThemeDayRoot = new UIPathData("ThemeDayRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    //世界BOSS活动
	public static UIPathData WorldBossRoot = new UIPathData("ActivityWorldRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// TYPE_TIP, although declared inside the FuBen block of the Pop region. SiZhaiBattleEnd is a
    /// separate TYPE_POP entry that passes false as its flag.
    /// </summary>
    public static UIPathData SiZhaiBattle = new UIPathData("SiZhaiBattle", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    #endregion

    #endregion Pop

    #region Tips

    /// <summary>
    /// Every entry in the Tips region uses TYPE_TIP, DestroyType.Destroy and true, so a new tip
    /// added here with different arguments would be the region's first exception.
    /// </summary>
    public static UIPathData ItemTips = new UIPathData("ItemTipsRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HelpRoot = new UIPathData("HelpRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StaminaRoot = new UIPathData("StaminaWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ItemBagTips = new UIPathData("ItemBagTipsRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData WattingTip = new UIPathData("WattingTip", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AutoCloseMaskRoot = new UIPathData("AutoCloseMaskRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData RoleDisplay = new UIPathData("RoleDisplayRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MagicWeaponLinkRoot = new UIPathData("MagicWeaponLinkRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData TreasureMapStart = new UIPathData("TreasureMapStart", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData InviteRoot = new UIPathData("FriendInviteRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SI_ChangeNameItem = new UIPathData("SI_ChangeNameItem", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBossShow = new UIPathData("BossShowRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HeadMenuRoot = new UIPathData("HeadMenuRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DigitalKeyboard = new UIPathData("DigitalKeyboard", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ExpressionOnlyRoot = new UIPathData("ExpressionOnlyRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ChooseDispatchCardRoot = new UIPathData("ChooseDispatchCardRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardPredestinedLoveTips = new UIPathData("CardPredestinedLoveTips", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// GatherVigourUI loads "CenterSchedule" and CommonCenterScheduleUI loads
    /// "CommonCenterSchedule". They are distinct entries even though one string ends with the
    /// other.
    /// </summary>
    public static UIPathData GatherVigourUI = new UIPathData("CenterSchedule", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CommonCenterScheduleUI = new UIPathData("CommonCenterSchedule", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "FuLingViewRoot". Other Card fields also map to FuLing strings, such as CardBag
    /// ("FuLingLuRoot") and CardStoryRoot ("StoryMemoryFuLingRoot").
    /// </summary>
    public static UIPathData CardViewRoot = new UIPathData("FuLingViewRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData BattleHelpRoot = new UIPathData("BattleHelpRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    //本地主角解锁礼包预览
    public static UIPathData HeroShowActive = new UIPathData("MainPersonGetWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// A TYPE_TIP entry separate from CardBag, which is TYPE_POP and the one
    /// DontDestroyButChangeScene entry.
    /// </summary>
    public static UIPathData ChatCardBag = new UIPathData("ChatCardBag", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    //四象缘Tips
    public static UIPathData StarTips = new UIPathData("StarTips", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    //抽符灵
    public static UIPathData DrawCardRoomList = new UIPathData("JiSiMultiTypeWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The seven DrawCard entries in this block are all TYPE_TIP and load JiSi or Card...ShowRoot
    /// strings. DrawCardMain (TYPE_BASE_DESTROY), DrawCardPaper, DrawCardChat and DrawCardUpRoot
    /// (TYPE_MESSAGE), and DrawCardUpRootPop (TYPE_POP) sit elsewhere.
    /// </summary>
    public static UIPathData DrawCardAugur = new UIPathData("JiSiAugurWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardMyRoom = new UIPathData("JiSiTeamWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardAdvanceResult = new UIPathData("JiSiSeniorGetWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardNormalResult = new UIPathData("JiSiNormalGetWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardTeamResult = new UIPathData("CardTeamShowRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardCombo = new UIPathData("CardTenShowRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// 技能Tips
    /// </summary>
    public static UIPathData SkillDescTip = new UIPathData("SkillTipRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    public static UIPathData OrnamentEffectPreviewWindow = new UIPathData("OrnamentEffectPreviewWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

	// 举报
	public static UIPathData ReportRoot = new UIPathData("ReportRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
	/// <summary>
	/// IntimacyBuyRoot and IntimacyQuickSend are TYPE_TIP. IntimacyMaxLvLetter loads "MaxLvLetter",
	/// a string without the Intimacy prefix, and CollectionIntimacyRoot loads
	/// "CollectionIntimacyIconWindow".
	/// </summary>
	public static UIPathData IntimacyBuyRoot = new UIPathData("IntimacyBuy", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FunctionOpenRoot = new UIPathData("FunctionOpenRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData IntimacyQuickSend = new UIPathData("IntimacyQuickSend", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData NpcMiscDropShowWindow = new UIPathData("NpcMiscDropShowWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "StarShareRoot" as TYPE_TIP. ShareWindowRoot, EmojiShareRoot and PhotoShareWindowRoot,
    /// in the Message region, are TYPE_MESSAGE.
    /// </summary>
    public static UIPathData ShareRoot = new UIPathData("StarShareRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData AwakeningSkillChoose = new UIPathData("CardAwakeningSkillWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "CollectionFulingWindow", not a string built from the field's Card suffix; the other
    /// Collection tip windows likewise need their strings checked one by one.
    /// </summary>
    public static UIPathData CollectionCardRoot = new UIPathData("CollectionFulingWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CollectionStarRoot = new UIPathData("CollectionStarWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CollectionIntimacyRoot = new UIPathData("CollectionIntimacyIconWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData IntimacyMaxLvLetter = new UIPathData("MaxLvLetter", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SoundEffectRoot = new UIPathData("SoundEffectRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ChangeLineRoot = new UIPathData("ChangeLineRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
	public static UIPathData LoginPlat = new UIPathData("LoginPlatRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    //奇遇提示界面
    public static UIPathData AugerTipsRoot = new UIPathData("CommonSurpriseRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    // 添加好友推荐界面
    public static UIPathData FriendRecommendRoot = new UIPathData("FriendRecommendRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    //决战场获得星石提示界面
    public static UIPathData QuartzGetRoot = new UIPathData("StarGetRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardStoryEvaluateRoot = new UIPathData("CardStoryEvaluateRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CollectionTalismanRoot = new UIPathData("CollectionWuHuaWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// QuartzGainRoot ("StarGainWindow") and QuartzGetRoot ("StarGetRoot") are separate TYPE_TIP
    /// entries with different strings.
    /// </summary>
    public static UIPathData QuartzGainRoot = new UIPathData("StarGainWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// 副本内的掉落展示
    /// </summary>
    public static UIPathData CopySceneDropWindow = new UIPathData("DropViewRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// The last of the five Collection tip windows. Their strings all start with Collection and end
    /// with Window, never with Root.
    /// </summary>
    public static UIPathData CollectionLegendRoot = new UIPathData("CollectionLegendWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);//神器界面

    /// <summary>
    /// Loads "FriendShareRoot". InviteRoot ("FriendInviteRoot") and FriendRecommendRoot are the
    /// other Friend-string tips.
    /// </summary>
    public static UIPathData UiFriendHelpSceneRoot = new UIPathData("FriendShareRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);


	//冲天炮活动
    public static UIPathData UIBombRank = new UIPathData("FireworkRank", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

		//决战场 四象缘右键查看
    public static UIPathData QuartzGiftChooseRoot = new UIPathData("StarCallingRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

		//GVG
    public static UIPathData GVGEventLogRoot = new UIPathData("GVGEventLogRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GVGMapPointRoot = new UIPathData("GVGMapPintRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GVGCardListRoot = new UIPathData("GVGCardListRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    
    public static UIPathData GRobot = new UIPathData("GRobotRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

	//家园反馈
	public static UIPathData SiZhaiFeed = new UIPathData("SiZhaiFeed", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    //缤纷条码2(抽条码支持合并抽取)
	public static UIPathData SproutingNewRoot = new UIPathData("SproutingNewRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    //点数余额不足界面
	public static UIPathData YardFineFoodBuy = new UIPathData("YardFineFoodBuy", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    #endregion Tips

    #region Message

    /// <summary>
    /// Message-region entries are mostly TYPE_MESSAGE with Destroy and true. The exceptions are
    /// ReconnectTip and TutorialQuestComplete (TYPE_FLOAT), CenterNoticeEx, RollNotice and
    /// SavingPower (DontDestroy), and RollNotice and SavingPower again for passing false.
    /// </summary>
    public static UIPathData CenterNotice = new UIPathData("CenterNotice", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// 星石激励
    /// </summary>
    public static UIPathData QuartzStrengthen = new UIPathData("StarUpRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The five card windows from CardLevelUp to CardAwakeningUpEx are TYPE_MESSAGE with Destroy.
    /// CardAwakeningUp and CardAwakeningUpEx load strings that differ only by the Ex before Window.
    /// </summary>
    public static UIPathData CardLevelUp = new UIPathData("CardLevelUpWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardStarUp = new UIPathData("CardStarUpWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardSkillUp = new UIPathData("CardSkillUpWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardAwakeningUp = new UIPathData("CardJueXingWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardAwakeningUpEx = new UIPathData("CardJueXingExWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardMakeResult = new UIPathData("CardMakeResultWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_FLOAT, not TYPE_MESSAGE, even though it sits in the Message region.
    /// </summary>
    public static UIPathData ReconnectTip = new UIPathData("ReconnectTip", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "GetItemWindow". By string it is unrelated to DropPreviewRoot, DropPreviewAllRoot or
    /// the TYPE_ITEM entry DropItem ("Flytext/FlyDropItem").
    /// </summary>
    public static UIPathData DropListRoot = new UIPathData("GetItemWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData HeroSkillUp = new UIPathData("MainPersonSkillUpWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Uses DontDestroy, while CenterNotice above uses Destroy; otherwise the two are configured
    /// alike, as TYPE_MESSAGE with true.
    /// </summary>
    public static UIPathData CenterNoticeEx = new UIPathData("CenterNoticeEx", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.DontDestroy, true);
    /// <summary>
    /// With SavingPower later in this region, one of two Message entries that combine DontDestroy
    /// with false. UIBattleEnd and SiZhaiBattleEnd also pass false but use Destroy.
    /// </summary>
    public static UIPathData RollNotice = new UIPathData("RollNoticeRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.DontDestroy, false); // 使用动画特效必须置为false (避免push同一个窗口的方法调用)
    public static UIPathData CopySceneAssistantRoot = new UIPathData("CopySceneAssistantRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "NewTaskAchieveRoot" as TYPE_FLOAT. It shares the NewTask prefix with QuestBall's
    /// "NewTaskRoot", which is TYPE_BASE_DESTROY.
    /// </summary>
    public static UIPathData TutorialQuestComplete = new UIPathData("NewTaskAchieveRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The six SI_ entries from here to SI_ChangeChannelItem are TYPE_MESSAGE, while
    /// SI_ChangeNameItem in the Tips region is TYPE_TIP, so the SI_ prefix does not decide the
    /// category.
    /// </summary>
    public static UIPathData SI_ValidateFriendItem = new UIPathData("SI_ValidateFriendItem", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SI_GroupWindowItem = new UIPathData("SI_GroupWindowItem", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SI_FriendWindowItem = new UIPathData("SI_FriendWindowItem", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SI_RecentlyWindowItem = new UIPathData("SI_RecentlyWindowItem", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SI_FriendInvitationItem = new UIPathData("SI_FriendInvitationItem", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SI_ChangeChannelItem = new UIPathData("SI_ChangeChannelItem", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ShareWindowRoot = new UIPathData("ShareWindowRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

	public static UIPathData EmojiShareRoot = new UIPathData("EmojiShareRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData PhotoShareWindowRoot = new UIPathData("PhotoShareWindowRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// ArenaRankRoot and ArenaLevelUpRoot load ArenaPvP strings as TYPE_MESSAGE. ArenaRoot, the
    /// TYPE_POP entry with loadQueue 1800, loads "ArenaPvPRoot".
    /// </summary>
    public static UIPathData ArenaRankRoot = new UIPathData("ArenaPvPRankRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ArenaLevelUpRoot = new UIPathData("ArenaPvPUpRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SoloWaitRoot = new UIPathData("SoloWaitRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData SkipSkillTV = new UIPathData("SkipSkillTV", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    //落霞系统
    public static UIPathData HeLuoAreaChoose = new UIPathData("HeLuoKeyChooseWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);


    /// <summary>
    /// StoryCopyAssistantStaminaRoot and StoryCopyAssistantStaminaTipRoot are separate TYPE_MESSAGE
    /// entries. StoryCopyAssistantRoot is TYPE_BASE_DESTROY and StoryCopyAssistantingTag is
    /// TYPE_ITEM.
    /// </summary>
    public static UIPathData StoryCopyAssistantStaminaRoot = new UIPathData("StoryCopyAssistantStaminaRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CSRank = new UIPathData("CSRankRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData EmojiStoreRoot = new UIPathData("EmojiStoreRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DropPreviewRoot = new UIPathData("DropPreviewRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DropPreviewAllRoot = new UIPathData("DropPreviewAllRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "JiSiTagWindow". UIDrawCardPaperShow, near the end, loads "JiSiPaperShow" as TYPE_TIP;
    /// the two field names share Paper, but the strings do not.
    /// </summary>
    public static UIPathData DrawCardPaper = new UIPathData("JiSiTagWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData DrawCardChat = new UIPathData("CardChatRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData BuffWindowRoot = new UIPathData("BuffWindowRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryCopyAssistantStaminaTipRoot = new UIPathData("StoryCopyAssistantStaminaTipRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildBriefDetailRoot = new UIPathData("GuildBriefDetailRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
	public static UIPathData PandoraBuyShowWindow = new UIPathData("PandoraBuyShowWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
	public static UIPathData SevendayActivityCardShowWindow = new UIPathData("SevendayActivityCardShowWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardStarAwardInfoRoot = new UIPathData("CardStarAwardInfoRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    public static UIPathData TeamMateRoot = new UIPathData("TeamMateRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData EnterBattleMaskRoot = new UIPathData("EnterBattleMaskRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    //四象缘、符灵养成模块
    public static UIPathData CardStarAwardRoot = new UIPathData("CardStarAwardRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CardGainShow = new UIPathData("CardGainShow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    //奇遇
    public static UIPathData AugurViewRoot = new UIPathData("AugurViewRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    public static UIPathData ViewBGRoot = new UIPathData("ViewBGRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    public static UIPathData ChatSetRootRoot = new UIPathData("ChatSetRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
	public static UIPathData DownloadTipRoot = new UIPathData("DownloadTipRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData TencentEmulatorTip = new UIPathData("MessageBoxQQRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_MESSAGE, while FadeInOut in the StoryUI region is TYPE_STORY with loadQueue 500, and
    /// StorySkipRoot loads "SkipFadeInOutRoot" as TYPE_STORY.
    /// </summary>
    public static UIPathData YardFadeInOut = new UIPathData("YardFadeInOutRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    //符灵纸条
    public static UIPathData AugurDrop = new UIPathData("SurpriseRewardRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// TYPE_MESSAGE. Its Pop counterpart, DrawCardUpRootPop, loads "JiSiUpRootPop", and
    /// DrawCardUpAward near the end loads "DrawCardUpAward" as TYPE_TIP.
    /// </summary>
    public static UIPathData DrawCardUpRoot = new UIPathData("JiSiUpRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    public static UIPathData TalismanNewSkin = new UIPathData("TalismanNewSkinWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    // 奇遇预告
    public static UIPathData AugurBuffRewardRoot = new UIPathData("AugurBuffRewardRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    //低电量
    public static UIPathData SavingPower = new UIPathData("SavingPower", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.DontDestroy, false);

    /// <summary>
    /// TYPE_MESSAGE, whereas StoreRoot is TYPE_POP.
    /// </summary>
    public static UIPathData StoreAppearanceExRoot = new UIPathData("StoreAppearanceExRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CraftCardList = new UIPathData("CardComposeEnterRoot", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);

    //星火组队
    public static UIPathData TeamRoleNumSettings = new UIPathData("TeamUniteEntryWindow", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    #endregion

    #region MessageBox
    /// <summary>
    /// Most MessageBox-region entries are TYPE_MESSAGEBOX. AdaptionMessageBox and
    /// RechargeTipMessageBox are TYPE_MESSAGE despite the MessageBox in their field names, and
    /// VoiceRoot is the region's one DontDestroy entry.
    /// </summary>
    public static UIPathData MessageBox = new UIPathData("MessageBoxRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CreditTipRoot = new UIPathData("MessageBoxConfidenceRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    public static UIPathData RedPacketNoticeRoot = new UIPathData("RedPacketNoticeRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "TreasureMapMessage". TreasureMapRoot (TYPE_POP) and TreasureMapStart (TYPE_TIP) are
    /// the other TreasureMap entries.
    /// </summary>
    public static UIPathData AdaptionMessageBox = new UIPathData("TreasureMapMessage", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData RechargeTipMessageBox = new UIPathData("RechargeTip", UIPathData.UIType.TYPE_MESSAGE, UIPathData.DestroyType.Destroy, true);
    public static UIPathData CurrencyBox = new UIPathData("CurrencyBoxRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MessageBoxTradeRoot = new UIPathData("MessageBoxTradeRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    public static UIPathData WarningMessageBoxRoot = new UIPathData("WarningMessageBoxRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The only TYPE_MESSAGEBOX entry with DontDestroy.
    /// </summary>
    public static UIPathData VoiceRoot = new UIPathData("VoiceRoot", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.DontDestroy, true);
    /// <summary>
    /// Loads "StarEquipconfirmWindow", another Quartz field backed by a Star-prefixed string.
    /// </summary>
    public static UIPathData QuartzSchemeReplaceConfirm = new UIPathData("StarEquipconfirmWindow", UIPathData.UIType.TYPE_MESSAGEBOX, UIPathData.DestroyType.Destroy, true);
    #endregion

    #region  StoryUI
    // 播放主剧情
    public static UIPathData StoryPlayer = new UIPathData("Synopsis", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    // 播放场景内剧情
    public static UIPathData CutsceneDialog = new UIPathData("CutsceneDialogRoot", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    // 剧情淡入淡出
    public static UIPathData FadeInOut = new UIPathData("FadeInOutRoot", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    //符灵的养成剧情播放界面
    public static UIPathData StoryPlayerEx = new UIPathData("StoryFuLingRoot", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true);
    //跳过剧情
    public static UIPathData StorySkipRoot = new UIPathData("SkipFadeInOutRoot", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true);
    //剧情角色展示
    public static UIPathData StoryRoleShow = new UIPathData("StoryRoleShow", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// The fourth StoryUI entry with loadQueue 500. StoryPlayerEx, StorySkipRoot and StoryRoleShow
    /// set none, so within this region the split is four entries with the value and three without.
    /// </summary>
    public static UIPathData StoryLoading = new UIPathData("ChapterLoadingRoot", UIPathData.UIType.TYPE_STORY, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };

    #endregion

    #region Item

    /// <summary>
    /// Item-region entries are TYPE_ITEM with Destroy and true, except CustomHeadRoot at the end of
    /// the region, which is TYPE_FLOAT.
    /// </summary>
    public static UIPathData PlayerHeadInfo = new UIPathData("PlayerHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData NPCHeadInfo = new UIPathData("NPCHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The three BattleHeadInfo entries set loadQueue 500, while PlayerHeadInfo, NPCHeadInfo and
    /// the other HeadInfo entries here set none. NPCConversionHeadInfo, declared near the end, is
    /// also TYPE_ITEM without loadQueue.
    /// </summary>
    public static UIPathData BattleHeadInfo = new UIPathData("BattleHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    public static UIPathData BattleHeadInfoEnemy = new UIPathData("BattleHeadInfo_Enemy", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    public static UIPathData BattleHeadInfoPos = new UIPathData("BattleHeadInfo_Pos", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
    public static UIPathData JiSiHeadInfo = new UIPathData("JiSiHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData GuildHeadInfo = new UIPathData("GuildHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData MapHeadInfo = new UIPathData("MapHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryCopyHeadInfo = new UIPathData("StoryCopyHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "FireworkFlag"; it is the only UIBomb field whose name ends in HeadInfo.
    /// </summary>
    public static UIPathData UIBombHeadInfo = new UIPathData("FireworkFlag", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);

    //伤害飘字
    public static UIPathData FlyDamage = new UIPathData("Flytext/FlyDamage", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// The nine Flytext strings are the only ones in the class that contain a slash; each carries
    /// the "Flytext/" prefix before its own name.
    /// </summary>
    public static UIPathData FlyHeal = new UIPathData("Flytext/FlyHeal", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FlyDamageCrit = new UIPathData("Flytext/FlyDamageCrit", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FlyDamageEnvEnhance = new UIPathData("Flytext/FlyDamageEnvEnhance", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FlyDamageEnvResist = new UIPathData("Flytext/FlyDamageEnvResist", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);

    public static UIPathData FlyBuff = new UIPathData("Flytext/FlyBuff", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Named without the Fly prefix but loads "Flytext/FlyDropItem", so by string it belongs with
    /// the Flytext group.
    /// </summary>
    public static UIPathData DropItem = new UIPathData("Flytext/FlyDropItem", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// Sets loadQueue 500, unlike Bubble a few lines below. DailySignActivity is a separate
    /// TYPE_POP entry.
    /// </summary>
    public static UIPathData DailySignBubble = new UIPathData("DailySignBubble", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };

    /// <summary>
    /// The two Crit variants of the environment damage text are declared apart from their non-Crit
    /// entries. Declaration order does not change any field's value.
    /// </summary>
    public static UIPathData FlyDamageEnvEnhanceCrit = new UIPathData("Flytext/FlyDamageEnvEnhanceCrit", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData FlyDamageEnvResistCrit = new UIPathData("Flytext/FlyDamageEnvResistCrit", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);

    public static UIPathData Bubble = new UIPathData("Bubble", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData ConvenientNoticeItem = new UIPathData("ConvenientNoticeItem", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);

    public static UIPathData SpiritItem = new UIPathData("SpiritItem", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    //副本入口标记界面
    public static UIPathData MapItem_StroyLevel = new UIPathData("MapItem_StroyLevel", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);

    /// <summary>
    /// Loads "StoryTagInfo". MapItem_StroyLevel above it is a separate TYPE_ITEM entry whose field
    /// name and string are identical.
    /// </summary>
    public static UIPathData StoryLevelNpcTag = new UIPathData("StoryTagInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    public static UIPathData StoryCopyAssistantingTag = new UIPathData("StoryCopyAssistantingTag", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// TYPE_FLOAT although declared in the Item region, and loads "HeadWindow". HeadMenuRoot in the
    /// Tips region is a different entry.
    /// </summary>
    public static UIPathData CustomHeadRoot = new UIPathData("HeadWindow", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);

    #endregion

	#region 战斗前的三个显示 OK
	/// <summary>
	/// The three battle-start entries are TYPE_FLOAT with Destroy. ArenaBattleStart and
	/// MeleeBattleStart further down are also TYPE_FLOAT battle-start strings, each in its own
	/// region.
	/// </summary>
	public static UIPathData UIBattleWaveStart = new UIPathData("BattleWaveNumRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBattleStart = new UIPathData("BattleStartRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
    public static UIPathData UIBattleStartNew = new UIPathData("BattleStartTwoRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
    #endregion

    #region 教学
	/// <summary>
	/// The only TYPE_FLOAT entry that sets loadQueue, here to 500.
	/// </summary>
	public static UIPathData TutorialRoot = new UIPathData("TutorialRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true) { loadQueue = 500 };
	#endregion
    #region 斗技场战斗开始
	public static UIPathData ArenaBattleStart = new UIPathData("BattleStartArenaRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
	#endregion
    #region 非强制SDK登陆绑定显示信息窗口
	public static UIPathData MsdkUnionWindowRoot = new UIPathData("UnionWindow", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
	#endregion
    #region 落霞系统 战斗开始
	/// <summary>
	/// Loads "BattleStartMeleeRoot" as TYPE_FLOAT. MeleeRoot is TYPE_BASE_DESTROY and
	/// meleeBattleResult is TYPE_POP, so the melee-named entries span three categories.
	/// </summary>
	public static UIPathData MeleeBattleStart = new UIPathData("BattleStartMeleeRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
	#endregion

	#region 公告
	public static UIPathData AnnounceRoot = new UIPathData("AnnounceRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);
	#endregion

    public static UIPathData ViewPicWindow = new UIPathData("ViewPicWindowRoot", UIPathData.UIType.TYPE_FLOAT, UIPathData.DestroyType.Destroy, true);

    #region 异步PVP机器人界面
	/// <summary>
	/// TYPE_BASE_DESTROY, like AsyncPVPRoot. AsyncPVPBuyBuffRoot is TYPE_POP and
	/// AsyncPVPRobotRecommend below is TYPE_TIP.
	/// </summary>
	public static UIPathData AsyncPVPRobotRoot = new UIPathData("AsyncPVPRobotRoot", UIPathData.UIType.TYPE_BASE_DESTROY, UIPathData.DestroyType.Destroy, true);
	#endregion
    #region  落霞系统结算
    /// <summary>
    /// The only field here that starts with a lower-case letter, so a case-sensitive search for
    /// MeleeBattleResult matches its string but not the field.
    /// </summary>
    public static UIPathData meleeBattleResult = new UIPathData("MeleeBattleResult", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    #endregion
    //npc转换头顶资源界面
    public static UIPathData NPCConversionHeadInfo = new UIPathData("NpcConversionHeadInfo", UIPathData.UIType.TYPE_ITEM, UIPathData.DestroyType.Destroy, true);
    //副本攻略提示界面
	public static UIPathData CopySceneStrategy = new UIPathData("UICopySceneStrategy", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    //异步pvp的机器人推荐界面
	public static UIPathData AsyncPVPRobotRecommend = new UIPathData("UIAsyncPVPRobotReommend", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    //抽卡零件展示界面
    public static UIPathData UIDrawCardPaperShow = new UIPathData("JiSiPaperShow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    //更换界面
    public static UIPathData UIReplacementInfo = new UIPathData("UIReplacement", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Like the entries just above it, declared outside any region; regions never affect values, so
    /// its TYPE_TIP argument alone sets its category.
    /// </summary>
    public static UIPathData DrawCardUpAward = new UIPathData("DrawCardUpAward", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);

    #region 回归召回界面
    /// <summary>
    /// RegressionFace and RecallFace load "UIRegressionLogin" and "UIRecallLogin" as TYPE_POP.
    /// Several of the late entries use a UI prefix in the string that most earlier ones lack.
    /// </summary>
    public static UIPathData RegressionFace = new UIPathData("UIRegressionLogin", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    public static UIPathData RecallFace = new UIPathData("UIRecallLogin", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    #endregion
    //符灵的分解界面
    public static UIPathData FulingBurn = new UIPathData("FuLingBurnRoot", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// Loads "JiSiWindow" as TYPE_TIP, a string different from DrawCardMain's "JiSiMainRoot" and
    /// from every other JiSi-prefixed entry.
    /// </summary>
    public static UIPathData DrawCardJiSiNotice = new UIPathData("JiSiWindow", UIPathData.UIType.TYPE_TIP, UIPathData.DestroyType.Destroy, true);
    /// <summary>
    /// UIGuildCore and FeaturedRoot, the last two entries, are TYPE_POP with Destroy and true.
    /// Adding another entry takes only one more static field in the same four-argument form, with
    /// an optional loadQueue initializer.
    /// </summary>
    public static UIPathData UIGuildCore = new UIPathData("UIGuildCore", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
    //新界面UI
    public static UIPathData FeaturedRoot = new UIPathData("FeaturedRoot", UIPathData.UIType.TYPE_POP, UIPathData.DestroyType.Destroy, true);
}
