/*
 * Numeric ids for achievement kinds, a set of parameter-layout enums, and the award type.
 * AchievementClassId gives each kind a fixed number, and each AchievementParam_ enum numbers its
 * members from 0 with no gaps, so a member cast to int can serve as a position in a zero-based
 * parameter list; enums with one member only ever name position 0. None of these types carries
 * logic, so meaning depends on the numbers staying stable.
 */
using System.Runtime.CompilerServices;
using Games.Item;
using Games.GlobeDefine;

namespace Games.GlobeDefine
{
	/// <summary>
	/// Ids are mostly explicit and not contiguous; only the three SpotDiff members rely on implicit
	/// numbering.
	/// </summary>
	public enum AchievementClassId
	{
		HeroLevel = 1,
		CardSkin = 2,
		TreasureHunt = 3,
		QuartzEquip = 4,
		QuartzStrengthen = 5,
		CardGetCollection = 6,
		Adventure = 7,
		CardStar = 8,
		CardRare = 9,
		CardAwakening = 10,
		CardLevel = 11,
		SoulStarCopyScene = 12,
		AwakenCopyScene = 13,
		Share = 14,
		CardEffect = 15,
		HeLuoRiftSide = 16,
		HeLuoRiftCenter = 17,
		HeLuoRiftFinish = 18,
		JueXingCopySceneFinish = 19,
		BattleSucceed = 20,
		EnterSoulStarCopy = 21,
		SoulStarOfflineAward = 22,
		EnterHeluoRift = 23,
		StarStrengthen = 24,
		ArenaCombo = 25,
		CardDraw = 26,
		AugurDraw = 27,
		SendYun = 28,
		CostLuck = 29,
		ParticipationPVP = 30,
		GatherVigour = 31,
		TowerCopySceneJoinCount = 32,
		TowerCopyScenePass = 33,
		Melee = 34,
		FinishStory = 35,
		WinSynPVP = 36,
		OrbCount = 37,
		UnLockPareCard = 39,
		WinAsynPVP = 40,
		FinishCircleQuest = 41,
		LoginPlat = 42,
		AchievementAwardCount = 43,
		Friend = 44,
		CardIntimacy = 45,
		ArenaLevel = 46,
		AsyncPVPGrade = 47,
		DailySign = 48,
		Guild = 49,
		GiveIntimacyGift = 50,
		StoryLevel = 51,
		FindNPCMisc = 52,
		CardStory = 53,
		YardHarvest = 54,
		CardDrawLeader = 55,
		CardDrawComboRare = 56,
		CardDrawComboRareCollect = 57,
		CardDrawNoRare = 58,
		CardDrawByCardID = 59,
		FairEnter = 60,
		FairGetScore = 61,
		GuildBossMonster = 62,
		GuildBossMonsterScore = 63,
		GuildBossTrail = 64,
		LoanCard = 65,
		SetCardInLoan = 66,
		GuildAnswer = 67,
		GuildAnswerRight = 68,
		GuildAnswerFirstRight = 69,
		GuildContribute = 70,
		GuildContributeTreeColorFish = 71,
		GuildContributeGoldFish = 72,
		MakeDonation = 73,
		/// <summary>
		/// These three have no explicit value and count on from MakeDonation = 73, becoming 74, 75
		/// and 76; inserting a member above them shifts all three, and a fourth unnumbered member
		/// here would collide with DrawCardHuPai at 77.
		/// </summary>
		SpotDiffOneRoundFinish,
        SpotDiffWin,
		SpotDiffRank,
		DrawCardHuPai = 77,
		DrawCardBubble = 78,
		TalismanUnlock = 79,
		YiZhiKaoUnLock = 83,
		OfflineMissionFinish = 84,
		ShareHistoricalRelic = 90,
		ShareProtectedCarrot = 91,
		SharePuzzledRedEnvelop = 92,
		GetTeacherScore = 93,
	};

    public enum AchievementParam_StoryLevel
    {
        ID = 0,
    }

    public enum AchievementParam_HeroLevel
    {
        hero_level = 0,
    }
    public enum AchievementParam_FinishStory
    {
        Count = 0,
    }
    public enum AchievementParam_TreasureHunt
    {
        Count = 0,
    }
    /// <summary>
    /// Three slots: Group at 0, Quality at 1, Level at 2; QuartzStrengthen below keeps Group at 0
    /// but moves Level to 1, so slot numbers differ between similar layouts.
    /// </summary>
    public enum AchievementParam_QuartzEquip
    {
        Group = 0,
        Quality = 1,
        Level = 2,

    }
    public enum AchievementParam_QuartzStrengthen
    {
        Group = 0,
        Level = 1,
    }
    public enum AchievementParam_CardGetCollection
    {
        Count = 0,
    }
    public enum AchievementParam_Adventure
    {
        Count = 0,
    }
    public enum AchievementParam_CardStar
    {
        CardCount = 0,
        NeedStar = 1,
    }
    public enum AchievementParam_CardRare
    {
        CardCount = 0,
        NeedRare = 1,
    }
    public enum AchievementParam_CardAwakening
    {
        CardCount = 0,
        Awakening = 1,
    }
    public enum AchievementParam_CardLevel
    {
        CardCount = 0,
        NeedLevel = 1,
    }
    /// <summary>
    /// Count comes first and the story-line range takes slots 1 and 2, the same pattern
    /// BattleSucceed uses for BattleStart and BattleEnd.
    /// </summary>
    public enum AchievementParam_CardStory
    {
        Count = 0,
        StoryLineStart = 1,
        StoryLineEnd = 2,
    }
    public enum AchievementParam_SoulStarCopyScene
    {
        Count = 0,
    }
    /// <summary>
    /// Pairs BaseId at 0 with Level at 1 rather than starting with a count.
    /// </summary>
    public enum AchievementParam_AwakenCopyScene
    {
        BaseId = 0,
        Level = 1,
    }
    public enum AchievementParam_Share
    {
        Count = 0,
    }
    public enum AchievementParam_HeLuoRiftSide
    {
        CopyId = 0,
    }
    public enum AchievementParam_HeLuoRiftCenter
    {
        CopyId = 0,
    }
    public enum AchievementParam_HeLuoRiftFinish
    {
        CopyId = 0,
    }
    public enum AchievementParam_JueXingCopySceneFinish
    {
        CopyId = 0,
    }
    public enum AchievementParam_BattleSucceed
    {
        Count = 0,
        BattleStart = 1,
        BattleEnd = 2,
    }
    public enum AchievementParam_EnterSoulStarCopy
    {
        CopyId = 0,
        MaxTimer = 1,
    }
    public enum AchievementParam_SoulStarOfflineAward
    {
        Time = 0,
    }
    public enum AchievementParam_EnterHeluoRift
    {
        ChangePoint = 0,
    }
    public enum AchievementParam_StarStrengthen
    {
        GetGroup = 0,
        GetLevel = 1,
    }
    public enum AchievementParam_CardDraw
    {
        Count = 0,
    }
    public enum AchievementParam_AugurDraw
    {
        Count = 0,
    }
    public enum AchievementParam_SendYun
    {
        LuckValue = 0,
    }
    public enum AchievementParam_CostLuck
    {
        Count = 0,
    }
    public enum AchievementParam_ParticipationPVP
    {
        Count = 0,
    }
    /// <summary>
    /// Time is slot 0 and Count slot 1, the reverse of the many layouts that put Count first.
    /// </summary>
    public enum AchievementParam_GatherVigour
    {
        Time = 0,
        Count = 1,
    }
    public enum AchievementParam_TowerCopySceneJoinCount
    {
        Count = 0,
    }
    public enum AchievementParam_TowerCopyScenePass
    {
        FloorID = 0,
    }
    public enum AchievementParam_Melee
    {
        KillAllTeam = 0,
    }
    /// <summary>
    /// WinSynPVP and WinAsynPVP share the same two-slot layout, AllCount then WinOrOtherCount.
    /// </summary>
    public enum AchievementParam_WinSynPVP
    {
        AllCount = 0,
        WinOrOtherCount = 1,
    }
    public enum AchievementParam_WinAsynPVP
    {
        AllCount = 0,
        WinOrOtherCount = 1,
    }
    /// <summary>
    /// The widest layout here, four slots 0 to 3 headed by OrbID.
    /// </summary>
    public enum AchievementParam_OrbCount
    {
        OrbID = 0,
        OrbCount = 1,
        OrbStrengthenLevel = 2,
        OrbStarLevel = 3,
    }
    /// <summary>
    /// Two card base ids occupy slots 0 and 1, with no count slot.
    /// </summary>
    public enum AchievementParam_UnLockPareCard
    {
        cardBaseID1 = 0,
        cardBaseID2 = 1,
    }
    public enum AchievementParam_FinisCircleQuest
    {
        questID = 0,
    }
    /// <summary>
    /// clientType sits at slot 2 after the two counters checkTimes and finishTimes.
    /// </summary>
    public enum AchievementParam_LoginPlat
    {
        checkTimes = 0,
        finishTimes = 1,
        clientType = 2,
    }
    public enum AchievementParam_AchievementAwardCount
    {
        Count = 0,
        ResetType = 1,
    }
    public enum AchievementParam_Friend
    {
        FriendCount = 0,
    }
    /// <summary>
    /// Like CardStar, CardRare, CardLevel and ArenaLevel, this keeps a count at 0 and a required
    /// level at 1.
    /// </summary>
    public enum AchievementParam_CardIntimacy
    {
        Count = 0,
        NeedIntimacyLevel = 1,
    }
    public enum AchievementParam_ArenaLevel
    {
        Count = 0,
        NeedLevel = 1,
    }
    public enum AchievementParam_AsyncPVPGrade
    {
        Count = 0,
        Grade = 1,
    }
    public enum AchievementParam_DailySign
    {
        Count = 0,
    }
    public enum AchievementParam_YardHarvest
    {
        Count = 0,
    }
    public enum AchievementParam_CardDrawComboRare
    {
        Count = 0,
        CardRare = 1,
    }
    /// <summary>
    /// Extends CardDrawComboRare's layout by inserting CardCount at 1, which pushes CardRare from 1
    /// to 2.
    /// </summary>
    public enum AchievementParam_CardDrawComboRareCollect
    {
        Count = 0,
        CardCount = 1,
        CardRare = 2,
    }
    public enum AchievementParam_CardDrawLeader
    {
        Count = 0,
        CardRare = 1,
    }
    public enum AchievementParam_CardDrawNoRare
    {
        Count = 0,
        CardRare = 1,
    }
    public enum AchievementParam_CardDrawByCardID
    {
        Count = 0,
        CardID = 1,
    }
    public enum AchievementParam_GuildBossMonster
    {
        Count = 0,
    }
    public enum AchievementParam_GuildBossMonsterScore
    {
        Count = 0,
    }
    public enum AchievementParam_GuildBossTrail
    {
        Count = 0,
    }
    public enum AchievementParam_LoanCard
    {
        Count = 0,
    }
    public enum AchievementParam_SetCardInLoan
    {
        Count = 0,
    }
    public enum AchievementParam_GuildAnswer
    {
        Count = 0,
    }
    public enum AchievementParam_GuildAnswerRight
    {
        Count = 0,
    }
    public enum AchievementParam_GuildAnswerFirstRight
    {
        Count = 0,
    }
    public enum AchievementParam_GuildContribute
    {
        Count = 0,
    }
    public enum AchievementParam_GuildContributeTreeColorFish
    {
        Count = 0,
    }
    public enum AchievementParam_GuildContributeGoldFish
    {
        Count = 0,
    }

    public enum AchievementParam_ShareHistoricalRelic
    {
        Count = 0,
    }

    public enum AchievementParam_ShareProtectedCarrot
    {
        Count = 0,
    }

    public enum AchievementParam_SharePuzzledRedEnvelop
    {
        Count = 0,
    }

    public enum AchievementParam_GetTeacherScore
    {
        Count = 0,
    }

    /// <summary>
    /// Item is both the only member and the value 0, which an unset field defaults to.
    /// </summary>
    public enum AchievementAwardType
	{
		Item = 0,
	};

}
