/*
 * Applies a server-sent game configuration packet to the client's shared settings. ReceivePacket
 * walks the packet's fields in one fixed order and, for each field whose has_ flag is set, copies
 * the value into GlobeVar._GameConfig, a few GlobeVar statics, or GameManager.TimeZoonOffest. A
 * field without its flag leaves the earlier value untouched, so one packet can carry only the
 * settings that changed. A few fields do more than copy: two '&'-separated id strings become
 * integer lists, two flags notify other code, a version pair can show a forced resource update,
 * two sharing flags are overridden in audit mode, and the GVG weekdays are range-checked. The
 * force-update check reads a flag written earlier in the same call, so the order of those two
 * blocks matters.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using System;
using UnityEngine;

/// <summary>
/// Has no fields and only a static entry point. Every value it handles ends up in static state
/// owned by GlobeVar or GameManager, so results are visible to the rest of the client as soon as
/// each assignment runs.
/// </summary>
public class GC_SYNC_GAMECONFIG_Handler
{
    /// <summary>
    /// Takes the decoded sync packet and returns nothing; its effect is all in shared static state.
    /// The packet must not be null, because its members are read without a check and a null
    /// argument throws NullReferenceException on the first has_ test. Apart from the GVG weekday
    /// range checks, no value is validated, clamped or converted, so zero, negative or very large
    /// numbers from the server are stored exactly as sent.
    /// </summary>
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_GAMECONFIG packet)
    {
        // Each block in this method follows one pattern: test has_X, then copy X. A field the
        // server leaves out keeps whatever a previous sync or the config's own default set. For
        // example, a packet that carries only StaminaMaxParam changes m_nStaminaMaxParam and
        // nothing else, even though the packet type defines hundreds of other fields.
        if (packet.has_CardAddExpReduceRate)
            GlobeVar._GameConfig.m_CardAddExpReduceRate = packet.CardAddExpReduceRate;
        // Each stamina setting has its own guard, so the server can change the buy parameters
        // without resending the recovery interval or value. This handler does no arithmetic on
        // these numbers; any cap, timer or cost formula built on them is left to the code that
        // reads the config.
        if (packet.has_StaminaMaxParam)
            GlobeVar._GameConfig.m_nStaminaMaxParam = packet.StaminaMaxParam;
        if (packet.has_StaminaRecoverInterval)
            GlobeVar._GameConfig.m_nStaminaRecoverInterval = packet.StaminaRecoverInterval;
        if (packet.has_StaminaRecoverValue)
            GlobeVar._GameConfig.m_nStaminaRecoverVal = packet.StaminaRecoverValue;
        if (packet.has_StaminaBuyValue)
            GlobeVar._GameConfig.m_nStaminaBuyValue = packet.StaminaBuyValue;
        if (packet.has_StaminaBuyTimesPerday)
            GlobeVar._GameConfig.m_nStaminaBuyTimesPerday = packet.StaminaBuyTimesPerday;
        if (packet.has_StaminaBuyParam1)
            GlobeVar._GameConfig.m_nStaminaBuyParam1 = packet.StaminaBuyParam1;
        if (packet.has_StaminaBuyParam2)
            GlobeVar._GameConfig.m_nStaminaBuyParam2 = packet.StaminaBuyParam2;
        // The two secret-shop values here and RefreshSecretShopCost further down go into separate
        // config fields, m_nSecretShopRefershYuanBao and m_nRefreshSecretShopCost. Nothing here
        // links them, so an update to one leaves the other as it was.
        if (packet.has_SecretShopRefershYuanBao)
            GlobeVar._GameConfig.m_nSecretShopRefershYuanBao = packet.SecretShopRefershYuanBao;
        if (packet.has_SecretShopRefreshInterval)
            GlobeVar._GameConfig.m_nSecretShopRefreshInterval = packet.SecretShopRefreshInterval;
        // The two intimacy exp fields and the max level are copied independently, with no check
        // that the max level is positive or that the exp values relate to each other in any way.
        if (packet.has_CardIntimacyExp1)
            GlobeVar._GameConfig.m_nCardIntimacyExp1 = packet.CardIntimacyExp1;
        if (packet.has_CardIntimacyExp2)
            GlobeVar._GameConfig.m_nCardIntimacyExp2 = packet.CardIntimacyExp2;
        if (packet.has_CardIntimacyMaxLv)
            GlobeVar._GameConfig.m_nCardIntimacyMaxLv = packet.CardIntimacyMaxLv;
        // Guild creation price and the timeline and member counts are plain copies; a member count
        // of zero would be stored as received.
        if (packet.has_GuildCreatePrice)
            GlobeVar._GameConfig.m_nGuildCreatePrice = packet.GuildCreatePrice;
        if (packet.has_GuildTimelineCnt)
            GlobeVar._GameConfig.m_nGuildTimelineCnt = packet.GuildTimelineCnt;
        if (packet.has_GuildMemberCnt)
            GlobeVar._GameConfig.m_nGuildMemberCnt = packet.GuildMemberCnt;
        // The offline cooldown for the soul star copy scene is stored as sent; its unit is
        // whatever the server and the code that reads it agree on, since no conversion is applied.
        if (packet.has_SoulStarCopySceneOpenOfflineCD)
            GlobeVar._GameConfig.m_nSoulStarCopySceneOpenOfflineCD = packet.SoulStarCopySceneOpenOfflineCD;
        // Feature switches like this one are plain booleans; because of the has_ guard, an omitted
        // switch does not fall back to false but keeps its previous value.
        if (packet.has_IsTalismanOpen)
            GlobeVar._GameConfig.m_IsTalismanOpen = packet.IsTalismanOpen;

        // The overall draw-card switch and the per-pool switches that follow (Normal, Advance,
        // Leader, Team) are stored independently. This method does not combine them, so after a
        // sync a pool flag can be true while m_IsDrawCardOpen is false; any combined rule has to
        // live in the reading code.
        if (packet.has_IsDrawCardOpen)
            GlobeVar._GameConfig.m_IsDrawCardOpen = packet.IsDrawCardOpen;

        if (packet.has_IsDrawCardOpen_Normal)
            GlobeVar._GameConfig.m_IsDrawCardOpen_Normal = packet.IsDrawCardOpen_Normal;

        if (packet.has_IsDrawCardOpen_Advance)
            GlobeVar._GameConfig.m_IsDrawCardOpen_Advance = packet.IsDrawCardOpen_Advance;

        if (packet.has_IsDrawCardOpen_Leader)
            GlobeVar._GameConfig.m_IsDrawCardOpen_Leader = packet.IsDrawCardOpen_Leader;

        if (packet.has_IsDrawCardOpen_Team)
            GlobeVar._GameConfig.m_IsDrawCardOpen_Team = packet.IsDrawCardOpen_Team;

        // The impeachment times for admins and regular members arrive as separate fields and go to
        // separate config fields; nothing here orders or compares them.
        if (packet.has_GuildImpeachTime4Admin)
            GlobeVar._GameConfig.m_GuildImpeachTime4Admin = packet.GuildImpeachTime4Admin;
        if (packet.has_GuildImpeachTime4Regular)
            GlobeVar._GameConfig.m_GuildImpeachTime4Regular = packet.GuildImpeachTime4Regular;

        // The story-line value for new players is copied as received; no lookup is done to check
        // that it names an existing story line.
        if (packet.has_NewPlayerStoryLine)
            GlobeVar._GameConfig.m_nNewPlayerStoryLine = packet.NewPlayerStoryLine;
        // The orbment assist-slot percentage and the main and assist attribute rates for suffixes
        // 3 to 6 each go to their own field. Because each is guarded alone, a packet that sets
        // only OrbalMainAttrUpRatePercent5 changes that one field and leaves suffixes 3, 4 and 6
        // as they were.
        if (packet.has_OrbmentAssistSlotAttachUpPercent)
            GlobeVar._GameConfig.m_nOrbmentAssistSlotAttachUpPercent = packet.OrbmentAssistSlotAttachUpPercent;
        if (packet.has_OrbalMainAttrUpRatePercent3)
            GlobeVar._GameConfig.m_nOrbalMainAttrUpRatePercent3 = packet.OrbalMainAttrUpRatePercent3;
        if (packet.has_OrbalMainAttrUpRatePercent4)
            GlobeVar._GameConfig.m_nOrbalMainAttrUpRatePercent4 = packet.OrbalMainAttrUpRatePercent4;
        if (packet.has_OrbalMainAttrUpRatePercent5)
            GlobeVar._GameConfig.m_nOrbalMainAttrUpRatePercent5 = packet.OrbalMainAttrUpRatePercent5;
        if (packet.has_OrbalMainAttrUpRatePercent6)
            GlobeVar._GameConfig.m_nOrbalMainAttrUpRatePercent6 = packet.OrbalMainAttrUpRatePercent6;
        if (packet.has_OrbalAssistAttrUpRatePercent3)
            GlobeVar._GameConfig.m_nOrbalAssistAttrUpRatePercent3 = packet.OrbalAssistAttrUpRatePercent3;
        if (packet.has_OrbalAssistAttrUpRatePercent4)
            GlobeVar._GameConfig.m_nOrbalAssistAttrUpRatePercent4 = packet.OrbalAssistAttrUpRatePercent4;
        if (packet.has_OrbalAssistAttrUpRatePercent5)
            GlobeVar._GameConfig.m_nOrbalAssistAttrUpRatePercent5 = packet.OrbalAssistAttrUpRatePercent5;
        if (packet.has_OrbalAssistAttrUpRatePercent6)
            GlobeVar._GameConfig.m_nOrbalAssistAttrUpRatePercent6 = packet.OrbalAssistAttrUpRatePercent6;
        // The packet field StoryLevelSpiritFull is stored under m_nStoryLevelFullSpirit, with its
        // words in a different order; search by the config name when tracing readers.
        if (packet.has_StoryLevelSpiritFull)
            GlobeVar._GameConfig.m_nStoryLevelFullSpirit = packet.StoryLevelSpiritFull;
        // QuartzSellReduceRate is a rate copied straight across; whether it is a fraction or a
        // percent is left to the code that applies it.
        if (packet.has_QuartzSellReduceRate)
            GlobeVar._GameConfig.m_QuartzSellReduceRate = packet.QuartzSellReduceRate;

        // Card exp-to-coin rate and the per-star coin value are copied as received, with no check
        // for zero, which readers that divide by them would need to handle.
        if (packet.has_CardExpCoinRate)
            GlobeVar._GameConfig.m_nCardExpCoinRate = packet.CardExpCoinRate;

        if (packet.has_CardStarPerCoin)
            GlobeVar._GameConfig.m_nCardStarPerCoin = packet.CardStarPerCoin;
        // The daily sign switch here, m_bDailySignOpen, is separate from the activity daily sign
        // switch set further down as m_IsDailySignActivityOpen.
        if (packet.has_DailySignOpen)
            GlobeVar._GameConfig.m_bDailySignOpen = packet.DailySignOpen;
        // Guild rename price, the player rename switch and the player rename price are three
        // independent fields; a price can change while the rename switch stays off.
        if (packet.has_GuildChangeNamePrice)
            GlobeVar._GameConfig.m_nGuildChangeNamePrice = packet.GuildChangeNamePrice;
        if (packet.has_IsOpenPlayerChangeName)
            GlobeVar._GameConfig.m_bIsOpenPlayerChangeName = packet.IsOpenPlayerChangeName;
        if (packet.has_PlayerChangeNamePrice)
            GlobeVar._GameConfig.m_nPlayerChangeNamePrice = packet.PlayerChangeNamePrice;
        // Vigour max, gather cooldown and recover value are set here, while the recover interval
        // is handled much later in the method into m_nVigourRecoverInterva; look in both places
        // when changing vigour settings.
        if (packet.has_VigourMaxValue)
            GlobeVar._GameConfig.m_nVigourMaxValue = packet.VigourMaxValue;
        if (packet.has_VigourGatherCD)
            GlobeVar._GameConfig.m_nVigourGatherCD = packet.VigourGatherCD;
        if (packet.has_VigourRecoverValue)
            GlobeVar._GameConfig.m_nVigourRecoverValue = packet.VigourRecoverValue;
        // The arena has two open/close windows, each as two separate fields. No check ensures that
        // a close time follows its open time, and a packet may update one end of a window without
        // the other.
        if (packet.has_ArenaOpenTime)
            GlobeVar._GameConfig.m_nArenaOpenTime = packet.ArenaOpenTime;
        if (packet.has_ArenaCloseTime)
            GlobeVar._GameConfig.m_nArenaCloseTime = packet.ArenaCloseTime;

        if (packet.has_ArenaOpenTime2)
            GlobeVar._GameConfig.m_nArenaOpenTime2 = packet.ArenaOpenTime2;
        if (packet.has_ArenaCloseTime2)
            GlobeVar._GameConfig.m_nArenaCloseTime2 = packet.ArenaCloseTime2;

        // The arena provisional play count and the card love item and invite cooldown are plain
        // copies.
        if (packet.has_ArenaProvisionalPlay)
            GlobeVar._GameConfig.m_nArenaProvisionalPlay = packet.ArenaProvisionalPlay;
        if (packet.has_CardLoveNeedItem)
            GlobeVar._GameConfig.m_nCardLoveNeedItem = packet.CardLoveNeedItem;
        if (packet.has_CardLoveInviteCD)
            GlobeVar._GameConfig.m_nCardLoveInviteCD = packet.CardLoveInviteCD;

        // The solo wait time is copied as received.
        if (packet.has_SoloWaitTime)
            GlobeVar._GameConfig.m_nSoloWaitTime = packet.SoloWaitTime;
        // The client-side recharge switch is stored without any platform check, unlike the sharing
        // and login flags near the end of the method.
        if (packet.has_IsOpenRechargeClient)
            GlobeVar._GameConfig.m_bIsOpenRechargeClient = packet.IsOpenRechargeClient;
        // This secret-shop refresh cost lives in its own field, apart from the two secret-shop
        // values set near the top.
        if (packet.has_RefreshSecretShopCost)
            GlobeVar._GameConfig.m_nRefreshSecretShopCost = packet.RefreshSecretShopCost;

        if (packet.has_IsTutorialRepeatOpen)
            GlobeVar._GameConfig.m_IsTutorialRepeatOpen = packet.IsTutorialRepeatOpen;

        // The time zone offset is the one setting here that goes to GameManager.TimeZoonOffest
        // rather than to the config object, so code that converts server times must read it from
        // GameManager.
        if (packet.has_TimeZoneOffset)
            GameManager.TimeZoonOffest = packet.TimeZoneOffset;

        // The dye colour switches for heroes and cards and the intimacy switch are independent
        // booleans.
        if (packet.has_IsHeroDyeColorOpen)
            GlobeVar._GameConfig.m_IsHeroDyeColorOpen = packet.IsHeroDyeColorOpen;
        if (packet.has_IsCardDyeColorOpen)
            GlobeVar._GameConfig.m_IsCardDyeColorOpen = packet.IsCardDyeColorOpen;
        if (packet.has_IsIntimacyOpen)
            GlobeVar._GameConfig.m_IsIntimacyOpen = packet.IsIntimacyOpen;
        
        // The two intimacy unlock values for call cards are copied as sent, with no check that
        // they name valid cards.
        if (packet.has_IntimacyUnLockCallCard)
            GlobeVar._GameConfig.m_IntimacyUnLockCallCard = packet.IntimacyUnLockCallCard;
        
        if (packet.has_IntimacyUnLockCallCardRelax)
            GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax = packet.IntimacyUnLockCallCardRelax;
        // First-charge and charge-fund switches; the first-charge grade amounts come later in the
        // method, into fields without the m_ prefix.
        if (packet.has_IsFirstChargeOpen)
            GlobeVar._GameConfig.m_IsFirstChargeOpen = packet.IsFirstChargeOpen;
        if (packet.has_IsChargeFundOpen)
            GlobeVar._GameConfig.m_IsChargeFundOpen = packet.IsChargeFundOpen;

        // The packet flag IsIncubationOpen drives the seven-day activity switch,
        // m_IsSevenDayActivityOpen, which is unlike the other flags whose names match their
        // fields.
        if (packet.has_IsIncubationOpen)
	    {
            // The flag is written before the UI refresh below, so the refresh runs with the new
            // value already in the config.
            GlobeVar._GameConfig.m_IsSevenDayActivityOpen = packet.IsIncubationOpen;
	        // If the player data pool has no SevenDayActivity object at this point, only the flag
	        // is stored and no refresh happens; a later refresh from elsewhere has to pick the
	        // value up.
	        if(GameManager.PlayerDataPool.SevenDayActivity != null)
	            GameManager.PlayerDataPool.SevenDayActivity.UpdateUIShow();
	    }
		
        // The weekly arena play count is copied as received.
        if (packet.has_ArenaWeekYuanBaoPlay)
            GlobeVar._GameConfig.m_nArenaWeekYuanBaoPlay = packet.ArenaWeekYuanBaoPlay;

        // The social and gift-exchange switches are plain booleans.
        if (packet.has_IsSocialOpen)
            GlobeVar._GameConfig.m_IsSocialOpen = packet.IsSocialOpen;

        if (packet.has_IsOpenExchangeGift)
            GlobeVar._GameConfig.m_IsOpenExchangeGift = packet.IsOpenExchangeGift;

        // The first-charge grades and the level fund price, level and goods id are stored in
        // public fields without the m_ prefix; they are copied one by one, so a new price can
        // arrive without a new goods id.
        if (packet.has_FirstChargeGradeOne)
            GlobeVar._GameConfig.FirstChargeGradeOne = packet.FirstChargeGradeOne;

        if (packet.has_FirstChargeGradeTwo)
            GlobeVar._GameConfig.FirstChargeGradeTwo = packet.FirstChargeGradeTwo;

        if (packet.has_LevelFundPric)
            GlobeVar._GameConfig.LevelFundPric = packet.LevelFundPric;

        if (packet.has_LevelFundByLevel)
            GlobeVar._GameConfig.LevelFundByLevel = packet.LevelFundByLevel;
        if (packet.has_LevelFundGoodsID)
            GlobeVar._GameConfig.LevelFundGoodsID = packet.LevelFundGoodsID;
        // The advance-up pool switch and its notice, begin and end times are stored separately. No
        // check here ensures notice comes before begin or begin before end, so the reading code
        // sees whatever order the server sends.
        if (packet.has_IsDrawCardOpen_Advance_UP)
            GlobeVar._GameConfig.IsDrawCardOpen_Advance_UP = packet.IsDrawCardOpen_Advance_UP;
        if (packet.has_DrawCardAdvanceUpNoticeTime)
            GlobeVar._GameConfig.DrawCardAdvanceUpNoticeTime = packet.DrawCardAdvanceUpNoticeTime;
        if (packet.has_DrawCardAdvanceUpBeginTime)
            GlobeVar._GameConfig.DrawCardAdvanceUpBeginTime = packet.DrawCardAdvanceUpBeginTime;
        if (packet.has_DrawCardAdvanceUpEndTime)
            GlobeVar._GameConfig.DrawCardAdvanceUpEndTime = packet.DrawCardAdvanceUpEndTime;
        
        // The two coin bonus percentages and the level award switch are plain copies; the
        // percentages are not scaled here.
        if (packet.has_LoginPlatCoinAddPercent)
            GlobeVar._GameConfig.LoginPlatCoinAddPercent = packet.LoginPlatCoinAddPercent;
        if (packet.has_IsLevelAwardOpen)
            GlobeVar._GameConfig.IsLevelAwardOpen = packet.IsLevelAwardOpen;
        
        if (packet.has_QQSVipCoinAddPercent)
            GlobeVar._GameConfig.QQSVipCoinAddPercent = packet.QQSVipCoinAddPercent;

        // Names differ between packet and config in this group: ActivityDailySignCurSaveMaxNum
        // becomes m_DailySupplementSignTime, and the two AllSaveMaxNum fields become
        // m_MaxSupplementSignTime_Normal and _Recharge. Trace readers by the config names.
        if (packet.has_IsActivityDailySignOpen)
            GlobeVar._GameConfig.m_IsDailySignActivityOpen = packet.IsActivityDailySignOpen;
        if (packet.has_ActivityDailySignBeginTime)
            GlobeVar._GameConfig.m_DailySignActivityBeginTime = packet.ActivityDailySignBeginTime;
        if (packet.has_ActivityDailySignEndTime)
            GlobeVar._GameConfig.m_DailySignActivityEndTime = packet.ActivityDailySignEndTime;
        if (packet.has_ActivityDailySignCurSaveMaxNum)
            GlobeVar._GameConfig.m_DailySupplementSignTime = packet.ActivityDailySignCurSaveMaxNum;
        if (packet.has_ActivityDailySignAllSaveMaxNum_Normal)
            GlobeVar._GameConfig.m_MaxSupplementSignTime_Normal = packet.ActivityDailySignAllSaveMaxNum_Normal;
        if (packet.has_ActivityDailySignAllSaveMaxNum_Recharge)
            GlobeVar._GameConfig.m_MaxSupplementSignTime_Recharge = packet.ActivityDailySignAllSaveMaxNum_Recharge;
        // The face-pat switch and the battle-times count are copied as received.
        if (packet.has_IsOpenPatFace)
            GlobeVar._GameConfig.m_IsOpenPatFace = packet.IsOpenPatFace;
        if (packet.has_BattleTimes)
            GlobeVar._GameConfig.m_BattleTimes = packet.BattleTimes;
        
        // The social game id is stored as sent, for use by code outside this handler.
        if (packet.has_SocialGameID)
            GlobeVar._GameConfig.m_SocialGameID = packet.SocialGameID;
        
        // The three collection sub-switches are independent of m_IsCollectionOpen, which is set
        // later in the method; this handler does not combine them.
        if (packet.has_IsCollectionCardOpen)
            GlobeVar._GameConfig.m_IsCollectionCardOpen = packet.IsCollectionCardOpen;
        if (packet.has_IsCollectionStarOpen)
            GlobeVar._GameConfig.m_IsCollectionStarOpen = packet.IsCollectionStarOpen;
        if (packet.has_IsCollectionTalismanOpen)
            GlobeVar._GameConfig.m_IsCollectionTalismanOpen = packet.IsCollectionTalismanOpen;
       
        // The exchange shop and extra award switches are plain booleans.
        if (packet.has_IsExchangeShopOpen)
            GlobeVar._GameConfig.m_bIsExchangeShopOpen = packet.IsExchangeShopOpen;
        
        if (packet.has_IsExtraAwardOpen)
            GlobeVar._GameConfig.m_bIsExtraAwardOpen = packet.IsExtraAwardOpen;
         // The vigour recover interval is set here, apart from the other vigour values near the
         // top; the config field is m_nVigourRecoverInterva.
         if (packet.has_VigourRecoverInterval)
            GlobeVar._GameConfig.m_nVigourRecoverInterva = packet.VigourRecoverInterval;

        // The piece donation switch and its daily cap go to IsPieceDonateOpen and
        // m_guild_cardPiece_Max, whose names do not match the packet field.
        if (packet.has_IsPieceDonateOpen)
            GlobeVar._GameConfig.IsPieceDonateOpen = packet.IsPieceDonateOpen;
        if (packet.has_PieceDonateMaxCountPerDay)
            GlobeVar._GameConfig.m_guild_cardPiece_Max = packet.PieceDonateMaxCountPerDay;
        
        // The reputation point value is copied as received.
        if(packet.has_ReputationOverPoint)
            GlobeVar._GameConfig.m_nReputationOverPoint = packet.ReputationOverPoint;

        // The yard card cap and the recharge card award switch are plain copies.
        if (packet.has_YardMaxCardNum)
            GlobeVar._GameConfig.m_nYardMaxCardNum = packet.YardMaxCardNum;
        if (packet.has_IsRechargeCardAwardOpen)
            GlobeVar._GameConfig.m_bIsRechargeCardAwardOpen = packet.IsRechargeCardAwardOpen;
        // The packet's GuildShopPriceFactor is stored in m_bGuildShopPriceFactor; whatever type
        // the field has, the value is assigned directly with no conversion here.
        if (packet.has_GuildShopPriceFactor)
            GlobeVar._GameConfig.m_bGuildShopPriceFactor = packet.GuildShopPriceFactor; 
        // The month card and week card switches are independent booleans.
        if (packet.has_IsMonthCardOpen)
            GlobeVar._GameConfig.m_bIsMonthCardOpen = packet.IsMonthCardOpen;
        if (packet.has_IsWeekCardOpen)
            GlobeVar._GameConfig.m_bIsWeekCardOpen = packet.IsWeekCardOpen;
        
        // The team invite cooldown is copied as received.
        if (packet.has_TeamInviteCD)
            GlobeVar._GameConfig.m_nTeamInviteCD = packet.TeamInviteCD;

        // The currency exchange switch and its rate are separate; a rate update with no switch
        // update leaves the switch as it was.
        if (packet.has_IsOpenYuanBao2GoldCoin)
            GlobeVar._GameConfig.m_IsOpenYuanBao2GoldCoin = packet.IsOpenYuanBao2GoldCoin;
        if(packet.has_YuanBao2GoldCoin)
            GlobeVar._GameConfig.m_nYuanBao2GoldCoin = packet.YuanBao2GoldCoin;
        // World and guild chat cooldowns and the account request batch size are copied with no
        // lower bound, so a zero size from the server is stored as is.
        if(packet.has_WorldChatCD)
            GlobeVar._GameConfig.m_nWorldChatCD = packet.WorldChatCD;
        if(packet.has_GuildChatCD)
            GlobeVar._GameConfig.m_nGuildChatCD = packet.GuildChatCD;
        if(packet.has_SendReqAccountPerSize)
            GlobeVar._GameConfig.m_nSendReqAccountPerSize = packet.SendReqAccountPerSize;
        // The recharge activity switch is a plain boolean.
        if (packet.has_IsActivityRechargeOpen)
            GlobeVar._GameConfig.m_bIsActivityRechargeOpen = packet.IsActivityRechargeOpen;

        // The two hero skill unlock values and the treasures-shop duration and switch are copied
        // independently.
        if(packet.has_HeroSkillUnLock1)
            GlobeVar._GameConfig.m_nHeroSkillUnLock1 = packet.HeroSkillUnLock1;
        if(packet.has_HeroSkillUnLock2)
            GlobeVar._GameConfig.m_nHeroSkillUnLock2 = packet.HeroSkillUnLock2;
        if(packet.has_TreasuresShopDuration)
            GlobeVar._GameConfig.m_nTreasuresShopDuration = packet.TreasuresShopDuration;
        if(packet.has_IsOpenTreasuresShop)
            GlobeVar._GameConfig.m_bIsOpenTreasuresShop = packet.IsOpenTreasuresShop;
        // The guild application limit, expiry time and one-key cooldown are plain copies with no
        // range check.
        if(packet.has_GuildApplyMax)
            GlobeVar._GameConfig.m_nGuildApplyMax = packet.GuildApplyMax;
        if(packet.has_GuildApplyOverdueTime)
            GlobeVar._GameConfig.m_nGuildApplyOverdueTime = packet.GuildApplyOverdueTime;
        if(packet.has_GuildApplyOneKeyCD)
            GlobeVar._GameConfig.m_nGuildApplyOneKeyCD = packet.GuildApplyOneKeyCD;
        // Yard card intimacy, the yard record time, the async PVP refresh cost and the card relax
        // animation cooldown are copied as received.
        if(packet.has_YardCardIntimacy)
            GlobeVar._GameConfig.m_nYardCardIntimacy = packet.YardCardIntimacy;
        if(packet.has_YardOpRecTime)
            GlobeVar._GameConfig.m_nYardOpRecTime = packet.YardOpRecTime;
        if(packet.has_AsyncPVPRefreshCost)
            GlobeVar._GameConfig.m_nAsyncPVPRefreshCost = packet.AsyncPVPRefreshCost;
        if(packet.has_CardRelaxAnimCD)
            GlobeVar._GameConfig.m_nCardRelaxAnimCD = packet.CardRelaxAnimCD;
        
        // The guild switch and the guild scene switch are stored apart, so the scene can be
        // flagged open while the guild feature itself reads closed.
        if(packet.has_IsGuildOpen)
            GlobeVar._GameConfig.m_bIsGuildOpen = packet.IsGuildOpen;
        if (packet.has_IsGuildSceneOpen)
            GlobeVar._GameConfig.m_bIsGuildSceneOpen = packet.IsGuildSceneOpen;
        // The trait skill, social space, tutorial face-direction and head frame values are plain
        // copies.
        if(packet.has_IsTraitSkillOpen)
            GlobeVar._GameConfig.m_bIsTraitSkillOpen = packet.IsTraitSkillOpen;
        if(packet.has_IsSocialSpaceOpen)
            GlobeVar._GameConfig.m_bIsSocialSpaceOpen = packet.IsSocialSpaceOpen;
        if (packet.has_TutorialFinishFaceDir)
            GlobeVar._GameConfig.TutorialFinishFaceDir = packet.TutorialFinishFaceDir;
        
        if(packet.has_IsOpenHeadFrame)
            GlobeVar._GameConfig.m_bIsOpenHeadFrame = packet.IsOpenHeadFrame;

        // The star requirement for quartz sharing and the awakening skill change cost are copied
        // without checks.
        if(packet.has_ShareQuartzNeedStar)
            GlobeVar._GameConfig.m_nShareQuartzNeedStar = packet.ShareQuartzNeedStar;

        if(packet.has_CardAwakeningSkillChangeCost)
            GlobeVar._GameConfig.m_nCardAwakeningSkillChangeCost = packet.CardAwakeningSkillChangeCost;

        // The packet field IsOpenHangPiece goes to m_IsOpenHangpiece.
        if(packet.has_IsOpenHangPiece)
            GlobeVar._GameConfig.m_IsOpenHangpiece = packet.IsOpenHangPiece;

//guild answer
        if (packet.has_GuildAnswerHour)
            GlobeVar._GameConfig.m_GuildAnswerHour = packet.GuildAnswerHour;
        // The guild answer schedule is split into hour, minute, interval, count and wait time,
        // each with its own guard; sending only GuildAnswerHour moves the hour but keeps the old
        // minute. Note that the minute field is stored as m_GuildAnswerMin.
        if (packet.has_GuildAnswerMinute)
            GlobeVar._GameConfig.m_GuildAnswerMin = packet.GuildAnswerMinute;
        if (packet.has_GuildAnswerDelta)
            GlobeVar._GameConfig.m_GuildAnswerDelta = packet.GuildAnswerDelta;
        if (packet.has_GuildAnswerCount)
            GlobeVar._GameConfig.m_GuildAnswerCount = packet.GuildAnswerCount;
        if (packet.has_GuildAnswerWaitTime)
            GlobeVar._GameConfig.m_GuildAnswerWaitTime = packet.GuildAnswerWaitTime;

//spotdiff
        if (packet.has_SpotDiffCopySceneOpen)
            GlobeVar._GameConfig.m_nSpotDiffCopySceneOpen = packet.SpotDiffCopySceneOpen;
        // Spot-difference values are spread across this block, the two fields after the monster
        // fish switch, the ready time and the open switch further down; all of them go to
        // m_nSpotDiff* or m_fSpotDiff* config fields.
        if (packet.has_SpotDiffRoundCount)
            GlobeVar._GameConfig.m_nSpotDiffRoundCount = packet.SpotDiffRoundCount;
        if (packet.has_SpotDiffDayPlayCount)
            GlobeVar._GameConfig.m_nSpotDiffDayPlayCount = packet.SpotDiffDayPlayCount;
        if (packet.has_SpotDiffRoundTime)
            GlobeVar._GameConfig.m_nSpotDiffRoundTime = packet.SpotDiffRoundTime;
        if (packet.has_SpotDiffWrongLockTime)
            GlobeVar._GameConfig.m_nSpotDiffWrongLockTime = packet.SpotDiffWrongLockTime;

//monster fish
        if (packet.has_IsOpenMonsterFish)
            GlobeVar._GameConfig.m_IsOpenMonsterFish = packet.IsOpenMonsterFish;
        // The monster fish cap sits next to two spot-difference fields, the difference count and
        // the copy scene id, which despite their position update the spot-difference config.
        if (packet.has_MonsterFishMaxCount)
            GlobeVar._GameConfig.m_nMonsterFishMaxCount = packet.MonsterFishMaxCount;
        if (packet.has_SpotDiffDiffCount)
            GlobeVar._GameConfig.m_nSpotDiffDiffCount = packet.SpotDiffDiffCount;
        if (packet.has_SpotDiffCopySceneId)
            GlobeVar._GameConfig.m_nSpotDiffCopySceneId = packet.SpotDiffCopySceneId;
        // The guild contribution count, the card star award switch and the stamina exp store
        // switch are plain copies.
        if (packet.has_GuildContributeCount)
            GlobeVar._GameConfig.m_GuildContributeCount = packet.GuildContributeCount;
        if (packet.has_IsCardStarAwardOpen)
            GlobeVar._GameConfig.m_bIsCardStarAwardOpen = packet.IsCardStarAwardOpen; 
        if (packet.has_IsStaminaExpStoreOpen)
            GlobeVar._GameConfig.m_bIsStaminaExpStoreOpen = packet.IsStaminaExpStoreOpen;
        // The awaken material copy scene costs, by level and by three named parts, are four
        // independent fields; none is derived from another.
        if (packet.has_OpenAwakenMatCopySceneCostLevel)
            GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostLevel = packet.OpenAwakenMatCopySceneCostLevel;
        if (packet.has_OpenAwakenMatCopySceneCostYao)
            GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostYao = packet.OpenAwakenMatCopySceneCostYao;
        if (packet.has_OpenAwakenMatCopySceneCostRen)
            GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostRen = packet.OpenAwakenMatCopySceneCostRen;
        if (packet.has_OpenAwakenMatCopySceneCostHen)
            GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostHen = packet.OpenAwakenMatCopySceneCostHen;
        // The fair fields prefixed m_f, such as the bill times and change and magic times, are
        // assigned straight from the packet, so their numeric type is whatever the packet defines;
        // no rounding or scaling happens here.
        if (packet.has_FairTicketItemId)
            GlobeVar._GameConfig.m_nFairTicketItemId = packet.FairTicketItemId;
        if (packet.has_FairCountDownTime)
            GlobeVar._GameConfig.m_nFairCountDownTime = packet.FairCountDownTime;
        if (packet.has_FairGameTime)
            GlobeVar._GameConfig.m_nFairGameTime = packet.FairGameTime;
        if (packet.has_FairBillTimeMax)
            GlobeVar._GameConfig.m_fFairBillTimeMax = packet.FairBillTimeMax;
        if (packet.has_FairBillChanceTime)
            GlobeVar._GameConfig.m_fFairBillChanceTime = packet.FairBillChanceTime;
        if (packet.has_FairComboScore)
            GlobeVar._GameConfig.m_nFairComboScore = packet.FairComboScore;
        if (packet.has_FairChangeCardTime)
            GlobeVar._GameConfig.m_fFairChangeCardTime = packet.FairChangeCardTime;
        if (packet.has_FairMagicBackTime)
            GlobeVar._GameConfig.m_fFairMagicBackTime = packet.FairMagicBackTime;
        if (packet.has_FairBillProtectTime)
            GlobeVar._GameConfig.m_fFairBillProtectTime = packet.FairBillProtectTime;
        // The monster fish open value, start and end times and NPC id go to fields partly without
        // the m_ prefix; start and end are not compared.
        if (packet.has_MonsterFishCopySceneOpen)
            GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen = packet.MonsterFishCopySceneOpen;
        if (packet.has_MonsterFishStartTime)
            GlobeVar._GameConfig.MonsterFishStartTime = packet.MonsterFishStartTime;
        if (packet.has_MonsterFishEndTime)
            GlobeVar._GameConfig.MonsterFishEndTime = packet.MonsterFishEndTime;
        // The daily loan cap is copied as received; the per-battle loan values come later in the
        // method.
        if (packet.has_LoanMaxPerDay)
            GlobeVar._GameConfig.m_nLoanMaxPerDay = packet.LoanMaxPerDay;
        if (packet.has_MonsterFishNPCId)
            GlobeVar._GameConfig.MonsterFishNPCId = packet.MonsterFishNPCId;
        // The rank and screenshot switches and the daily continue circle day count are plain
        // copies.
        if (packet.has_IsRankOpen)
            GlobeVar._GameConfig.m_bIsRankOpen = packet.IsRankOpen;
        if (packet.has_IsScreenShotOpen)
            GlobeVar._GameConfig.m_bIsScreenShotOpen = packet.IsScreenShotOpen;
        if (packet.has_DailyContinueCircleAddDay)
            GlobeVar._GameConfig.m_nDailyContinueCircleAddDay = packet.DailyContinueCircleAddDay;
        // The stamina cost and the daily play cap for fair entry without a ticket are stored as
        // sent.
        if (packet.has_FairNoTicketStamina)
            GlobeVar._GameConfig.m_nFairNoTicketStamina = packet.FairNoTicketStamina;
        if (packet.has_FairNoTicketDayPlayMax)
            GlobeVar._GameConfig.m_nFairNoTicketDayPlayMax = packet.FairNoTicketDayPlayMax;
        // Team and ten-player battle switches for the awaken and soul star copies are four
        // separate booleans.
        if (packet.has_OpenAwakenMatCopyTeamBattle)
            GlobeVar._GameConfig.m_bOpenAwakenMatCopyTeamBattle = packet.OpenAwakenMatCopyTeamBattle;
        if (packet.has_OpenAwakenMatCopyTeam10Battle)
            GlobeVar._GameConfig.m_bOpenAwakenMatCopyTeam10Battle = packet.OpenAwakenMatCopyTeam10Battle;
        if (packet.has_IsSoulStarCopySceneTeamBattleOpen)
            GlobeVar._GameConfig.m_bIsSoulStarCopySceneTeamBattleOpen = packet.IsSoulStarCopySceneTeamBattleOpen;
        if (packet.has_IsSoulStarCopySceneTeam10BattleOpen)
            GlobeVar._GameConfig.m_bIsSoulStarCopySceneTeam10BattleOpen = packet.IsSoulStarCopySceneTeam10BattleOpen;
        // The guild boss trail and limited-time rebate switches are plain copies.
        if (packet.has_IsGuildBossTrailOpen)
            GlobeVar._GameConfig.IsGuildBossTrailOpen = packet.IsGuildBossTrailOpen;
        if (packet.has_IsLimitedTimeRebateOpen)
            GlobeVar._GameConfig.IsLimitedTimeRebateOpen = packet.IsLimitedTimeRebateOpen;
        
        // Unlike the plain copies, this block also asks for long-time rebate data whenever the
        // field is present, whether the new value is true or false.
        if (packet.has_IsLongTimeRebateOpen)
        {
            // The switch is written before the request, so the request runs with the new value
            // already in the config.
            GlobeVar._GameConfig.IsLongTimeRebateOpen = packet.IsLongTimeRebateOpen;
            LongTimeRebateData.AskLongTimeRebateData();
        }
        // The collection switch, per-battle loan values, fair combo chance values, the melee and
        // guild group switches and the spot-difference ready time are plain copies.
        if (packet.has_IsCollectionOpen)
            GlobeVar._GameConfig.m_IsCollectionOpen = packet.IsCollectionOpen;
        if (packet.has_LoanEarnPerBattle)
            GlobeVar._GameConfig.m_nLoanEarnPerBattle = packet.LoanEarnPerBattle;
        if (packet.has_LoanCoinPerBattle)
            GlobeVar._GameConfig.m_nLoanCoinPerBattle = packet.LoanCoinPerBattle;
        if (packet.has_FairBillComboChanceFactor)
            GlobeVar._GameConfig.m_fFairBillComboChanceFactor = packet.FairBillComboChanceFactor;
        if (packet.has_FairBillChanceTimeMin)
            GlobeVar._GameConfig.m_fFairBillChanceTimeMin = packet.FairBillChanceTimeMin;
        if (packet.has_IsMeleeOpen)
            GlobeVar._GameConfig.m_bIsMeleeOpen = packet.IsMeleeOpen;
        if (packet.has_IsGuildGroupOpen)
            GlobeVar._GameConfig.m_bIsGuildGroupOpen = packet.IsGuildGroupOpen;
        if (packet.has_SpotDiffReadyTime)
            GlobeVar._GameConfig.m_fSpotDiffReadyTime = packet.SpotDiffReadyTime;
        if (packet.has_FairCountDownTime)
            GlobeVar._GameConfig.m_nFairCountDownTime = packet.FairCountDownTime;
        // The two summon card unlock levels, the friend point switch and the draw-card loading
        // switch are stored as sent.
        if (packet.has_UnlockLevelSummonCard4)
            GlobeVar._GameConfig.m_UnlockLevelSummonCard4 = packet.UnlockLevelSummonCard4;
        if (packet.has_UnlockLevelSummonCard5)
            GlobeVar._GameConfig.m_UnlockLevelSummonCard5 = packet.UnlockLevelSummonCard5;
        if (packet.has_OpenFriendPoint)
            GlobeVar._GameConfig.m_bOpenFriendPoint = packet.OpenFriendPoint;
        if (packet.has_IsOpenDrawCardLoading)
            GlobeVar._GameConfig.m_bIsOpenDrawCardLoading = packet.IsOpenDrawCardLoading;
        // The sound download trigger missions come as one string of ids joined by '&'. The raw
        // string is stored, then rebuilt into the integer list m_SoundDownloadTiggerMissionIds.
        if (packet.has_SoundDownloadTiggerMissionId)
        {
            GlobeVar._GameConfig.m_SoundDownloadTiggerMissionId = packet.SoundDownloadTiggerMissionId;

            // The list is cleared before refilling, so ids from an earlier sync do not survive
            // when the server sends a shorter or different list.
            GlobeVar._GameConfig.m_SoundDownloadTiggerMissionIds.Clear();

            // The split reads the config field just written, so after this block the list matches
            // the stored string. For example, "101&abc&205" splits into three pieces and yields
            // the list 101, 205.
            string[] strSplitList = GlobeVar._GameConfig.m_SoundDownloadTiggerMissionId.Split('&');
            foreach (string strId in strSplitList)
            {
                // TryParse sets its out value even when it fails, so the -1 start value is never
                // added; only pieces that parse as int are kept.
                int nMissionId = -1;
                // The parse uses the current culture's integer rules, so " 12" with a space parses
                // while "1.5", "x" or a value above int.MaxValue fails, and that piece is skipped
                // without error.
                if (int.TryParse(strId, out nMissionId))
                {
                    GlobeVar._GameConfig.m_SoundDownloadTiggerMissionIds.Add(nMissionId);
                }
            }   
        }
        // The preview id and the sound download switch are plain copies; they do not touch the
        // mission id list.
        if (packet.has_SoundDownloadPreviewId)
            GlobeVar._GameConfig.m_SoundDownloadPreviewId = packet.SoundDownloadPreviewId;
        if (packet.has_IsOpenSoundDownload)
            GlobeVar._GameConfig.m_IsOpenSoundDownload = packet.IsOpenSoundDownload;
        // The packet's YardNotesWondefulDoor and YardNotesWonderfulCount are stored as
        // m_YardWonderfulNoteDoor and m_YardWonderfulNoteMaxCount.
        if (packet.has_YardNotesWondefulDoor)
            GlobeVar._GameConfig.m_YardWonderfulNoteDoor = packet.YardNotesWondefulDoor;
        if (packet.has_YardNotesWonderfulCount)
            GlobeVar._GameConfig.m_YardWonderfulNoteMaxCount = packet.YardNotesWonderfulCount;
        // The incubation card star and id are copied as received; the incubation switch itself,
        // read much earlier, drives the seven-day activity flag.
        if (packet.has_IncubationCardStar)
            GlobeVar._GameConfig.m_IncubationCardStar = packet.IncubationCardStar;
        if (packet.has_IncubationCardId)
            GlobeVar._GameConfig.m_IncubationCardId = packet.IncubationCardId;
        // The month wine switch, begin and end times and goods id are independent; no check
        // ensures begin comes before end.
        if (packet.has_MonthWineOpen)
            GlobeVar._GameConfig.m_MonthWineOpen = packet.MonthWineOpen;
        if (packet.has_MonthWineBeginTime)
            GlobeVar._GameConfig.m_MonthWineBeginTime = packet.MonthWineBeginTime;
        if (packet.has_MonthWineEndTime)
            GlobeVar._GameConfig.m_MonthWineEndTime = packet.MonthWineEndTime;
        if (packet.has_MonthWineGoodsID)
            GlobeVar._GameConfig.m_MonthWineGoodsID = packet.MonthWineGoodsID;
        // The spot-difference switch and the month activity switch with its begin and end times
        // are plain copies.
        if (packet.has_IsSpotDiffOpen)
            GlobeVar._GameConfig.m_bIsSpotDiffOpen = packet.IsSpotDiffOpen;
        if (packet.has_IsMonthActivityOpen)
            GlobeVar._GameConfig.m_bIsMonthActivityOpen = packet.IsMonthActivityOpen;
        if (packet.has_MonthActivityBeginTime)
            GlobeVar._GameConfig.m_nMonthActivityBeginTime = packet.MonthActivityBeginTime;
        if (packet.has_MonthActivityEndTime)
            GlobeVar._GameConfig.m_nMonthActivityEndTime = packet.MonthActivityEndTime;
        // The force-update flag must be read before the version block below, which checks it in
        // the same call; if a packet carried both fields and this block moved below it, the check
        // would see the old flag.
        if (packet.has_IsForceClientUpdate)
            GlobeVar._GameConfig.m_isForeceClientUpdate = packet.IsForceClientUpdate;
        // The version check runs only when the server sends a target version. A packet that turns
        // the force flag on without sending a version triggers no check here, even if an earlier
        // version value is stored.
        if (packet.has_ForceClientUpdateResVersion)
        {
            GlobeVar._GameConfig.m_foreceClientUpdateResversion = packet.ForceClientUpdateResVersion;
            // With the flag off, the target version is still stored but no comparison is made.
            if(GlobeVar._GameConfig.m_isForeceClientUpdate )
            {
                // The local resource version is read when the check runs, not cached by this
                // handler.
                int nResVersion = Utils.ReadLocalResVersion();
                // Only a strictly higher server version shows the forced update: a server value of
                // 12 against a local 10 shows it, while 10 against 10 does not.
                if (GlobeVar._GameConfig.m_foreceClientUpdateResversion > nResVersion)
                    Utils.ShowResForceUpdate();
            }
        }
        // The friend cap, the month wine drop preview id, the orbment switch and the arena chat
        // switch are plain copies.
        if (packet.has_FriendNumMax)
            GlobeVar._GameConfig.m_FriendNumMax = packet.FriendNumMax;
        if (packet.has_MonthWineDropPreviewId)
            GlobeVar._GameConfig.m_nMonthWineDropPreviewId = packet.MonthWineDropPreviewId;
        if(packet.has_bOrbmentOpen)
            GlobeVar._GameConfig.m_bOrbmentOpen = packet.bOrbmentOpen;
        if (packet.has_IsOpenArenaChat)
            GlobeVar._GameConfig.m_IsOpenArenaChat = packet.IsOpenArenaChat;

        // The title switch, the level needed to open titles, the forced-display switch, the forced
        // title id, its display window and the guild owner title id are each stored independently;
        // no check ensures the display window is ordered.
        if (packet.has_IsOpenTitle)
            GlobeVar._GameConfig.m_isOpenTitle = packet.IsOpenTitle;
        if (packet.has_OpenTitleLevel)
            GlobeVar._GameConfig.m_nOpenTitleLevel = packet.OpenTitleLevel;
        if (packet.has_IsForceDisplayTitle)
            GlobeVar._GameConfig.m_isForceDisplayTitle = packet.IsForceDisplayTitle;
        if (packet.has_ForceTitleId)
            GlobeVar._GameConfig.m_nForceTitleId = packet.ForceTitleId;
        if (packet.has_ForceDisplayTitleBeginTime)
            GlobeVar._GameConfig.m_nForceDisplayTitleBeginTime = packet.ForceDisplayTitleBeginTime;
        if (packet.has_ForceDisplayTitleEndTime)
            GlobeVar._GameConfig.m_nForceDisplayTitleEndTime = packet.ForceDisplayTitleEndTime;
        if (packet.has_GuildOwnerTitleId)
            GlobeVar._GameConfig.m_guildOwnerTitleId = packet.GuildOwnerTitleId;
        // The soul star and awaken assistant switches are plain booleans; the packet's
        // NewCopyAssistant* fields map to config fields without the New prefix.
        if (packet.has_IsSoulstarCopyAssistantOpen)
            GlobeVar._GameConfig.m_IsSoulstarCopyAssistantOpen = packet.IsSoulstarCopyAssistantOpen;
        if (packet.has_IsAwakenCopyAssistantOpen)
            GlobeVar._GameConfig.m_IsAwkenCopyAssistantOpen = packet.IsAwakenCopyAssistantOpen;
        if (packet.has_NewCopyAssistantConsume)
            GlobeVar._GameConfig.m_CopyAssistantConsume = packet.NewCopyAssistantConsume;
        if (packet.has_NewCopyAssistantBattleFailMax)
            GlobeVar._GameConfig.m_CopyAssistantBattleFailMax = packet.NewCopyAssistantBattleFailMax;
        if (packet.has_NewCopyAssistantTimes)
            GlobeVar._GameConfig.m_CopyAssistantTimes = packet.NewCopyAssistantTimes;
        if (packet.has_NewCopyAssistantMaxPer)
            GlobeVar._GameConfig.m_CopyAssistantMaxPer = packet.NewCopyAssistantMaxPer;
        // The guild boss trail stamina and the offline mission values are copied as received.
        if (packet.has_GuildBossTrailStamina)
            GlobeVar._GameConfig.m_GuildBossTrailStamina = packet.GuildBossTrailStamina;
        if (packet.has_IsOfflineMissionOpen)
            GlobeVar._GameConfig.m_IsOfflineMissionOpen = packet.IsOfflineMissionOpen;
        if (packet.has_OfflineMissionCardUpRate)
            GlobeVar._GameConfig.m_OfflineMissionCardUpRate = packet.OfflineMissionCardUpRate;
        if (packet.has_OfflineMissionRefreshInterval)
            GlobeVar._GameConfig.m_OfflineMissionRefreshInterval = packet.OfflineMissionRefreshInterval;
        // The subscription switch and goods id are independent fields.
        if (packet.has_IsOpenSubscription)
            GlobeVar._GameConfig.m_bSubscriptionOpen = packet.IsOpenSubscription;
        if (packet.has_SubscriptionGoodsID)
            GlobeVar._GameConfig.m_SubscriptionGoodsID = packet.SubscriptionGoodsID;
        // The quartz stone add value goes to the static GlobeVar.Quartz_Stone_Add, not to the
        // config object.
        if (packet.has_QuartzStoneAdd)
            GlobeVar.Quartz_Stone_Add = packet.QuartzStoneAdd;
        // The lottery and replacement switches and the bless bag switch, phase and start and end
        // dates are plain copies.
        if (packet.has_IsOpenLottery)
            GlobeVar._GameConfig.m_bIsOpenLottery = packet.IsOpenLottery;
        if(packet.has_IsReplacement)
            GlobeVar._GameConfig.m_bIsReplacement = packet.IsReplacement;
        if (packet.has_IsOpenBlessBag)
            GlobeVar._GameConfig.m_IsOpenBlessBag = packet.IsOpenBlessBag;
        if (packet.has_BlessBagPhase)
            GlobeVar._GameConfig.m_BlessBagPhase = packet.BlessBagPhase;
        if (packet.has_BlessBagStartDate)
            GlobeVar._GameConfig.m_BlessBagStartDate = packet.BlessBagStartDate;
        if (packet.has_BlessBagEndDate)
            GlobeVar._GameConfig.m_BlessBagEndDate = packet.BlessBagEndDate;
        // The defender guild gold cost, start and end times, open day range and ready time are
        // stored with no ordering check between them.
        if (packet.has_IsDefenderOpen)
            GlobeVar._GameConfig.m_bIsDefenderOpen = packet.IsDefenderOpen;
        if (packet.has_DefenderCostGuildGold)
            GlobeVar._GameConfig.m_nDefenderCostGuildGold = packet.DefenderCostGuildGold;
        if (packet.has_DefenderStartTime)
            GlobeVar._GameConfig.m_nDefenderStartTime = packet.DefenderStartTime;
        if (packet.has_DefenderEndTime)
            GlobeVar._GameConfig.m_nDefenderEndTime = packet.DefenderEndTime;
        if (packet.has_DefenderOpenDayRange)
            GlobeVar._GameConfig.m_nDefenderOpenDayRange = packet.DefenderOpenDayRange;
        if (packet.has_DefenderStartReadyTime)
            GlobeVar._GameConfig.m_nDefenderStartReadyTime = packet.DefenderStartReadyTime;
        // The cosplay switch, item id and role choice cooldown are plain copies.
        if (packet.has_IsOpenCardCosply)
            GlobeVar._GameConfig.m_bIsOpenCardCosply = packet.IsOpenCardCosply;
        if (packet.has_CosplyItemId)
            GlobeVar._GameConfig.m_nCosplyItemId = packet.CosplyItemId;
        if (packet.has_CosplyChooseRoleCD)
            GlobeVar._GameConfig.m_nCosplyChooseRoleCD = packet.CosplyChooseRoleCD;
        // The luck emperor switch, award start time and duration are stored as sent; the share
        // switch and date range for the same feature come later.
        if (packet.has_IsOpenluckemperor)
            GlobeVar._GameConfig.m_IsOpenluckemperor = packet.IsOpenluckemperor;
        if (packet.has_LuckemperorAwardStartTime)
            GlobeVar._GameConfig.m_LuckemperorAwardStartTime = packet.LuckemperorAwardStartTime;
        if (packet.has_LuckemperorAwardDurationTime)
            GlobeVar._GameConfig.m_LuckemperorAwardDurationTime = packet.LuckemperorAwardDurationTime;
        // The draw-card up award switch is stored in m_DrawCardUpAward, whose name drops the Open
        // suffix.
        if (packet.has_DrawCardUpAwardOpen)
            GlobeVar._GameConfig.m_DrawCardUpAward = packet.DrawCardUpAwardOpen;
        // The defender collect time and stage one time are plain copies.
        if (packet.has_DefenderCollectCostTime)
            GlobeVar._GameConfig.m_nDefenderCollectCostTime = packet.DefenderCollectCostTime;
        if (packet.has_DefenderStage1Time)
            GlobeVar._GameConfig.m_nDefenderStage1Time = packet.DefenderStage1Time;
        // The friend rank size and expiry time are copied with no lower bound.
        if (packet.has_QQWXFriendRankSize)
            GlobeVar._GameConfig.m_QQWXFriendRankSize = packet.QQWXFriendRankSize;
        if (packet.has_QQWXFriendRankExpireTime)
            GlobeVar._GameConfig.m_QQWXFriendRankExpireTime = packet.QQWXFriendRankExpireTime;
        // The bomb mode settings, covering the switch, scene, timing, player HP, radii, disposal
        // distance and timing, score factors, map bounds and award time, are each copied into
        // their own field. No check ensures BombMapMinX is below BombMapMaxX or BombRadiusSmall
        // below BombRadiusBig.
        if (packet.has_IsBombOpen)
            GlobeVar._GameConfig.IsBombOpen = packet.IsBombOpen;
        if (packet.has_BombCopySceneOpen)
            GlobeVar._GameConfig.BombCopySceneOpen = packet.BombCopySceneOpen;
        if (packet.has_BombReadyTime)
            GlobeVar._GameConfig.BombReadyTime = packet.BombReadyTime;
        if (packet.has_BombPlayerHp)
            GlobeVar._GameConfig.BombPlayerHp = packet.BombPlayerHp;
        if (packet.has_BombRadiusSmall)
            GlobeVar._GameConfig.BombRadiusSmall = packet.BombRadiusSmall;
        if (packet.has_BombRadiusBig)
            GlobeVar._GameConfig.BombRadiusBig = packet.BombRadiusBig;
        if (packet.has_BombDisposalTime)
            GlobeVar._GameConfig.BombDisposalTime = packet.BombDisposalTime;
        if (packet.has_BombDisposalOpTime)
            GlobeVar._GameConfig.BombDisposalOpTime = packet.BombDisposalOpTime;
        if (packet.has_BombDisposalDist)
            GlobeVar._GameConfig.BombDisposalDist = packet.BombDisposalDist;
        if (packet.has_BombScoreFactorDisposal)
            GlobeVar._GameConfig.BombScoreFactorDisposal = packet.BombScoreFactorDisposal;
        if (packet.has_BombScoreFactorTime)
            GlobeVar._GameConfig.BombScoreFactorTime = packet.BombScoreFactorTime;
        if (packet.has_BombMapMinX)
            GlobeVar._GameConfig.BombMapMinX = packet.BombMapMinX;
        if (packet.has_BombMapMaxX)
            GlobeVar._GameConfig.BombMapMaxX = packet.BombMapMaxX;
        if (packet.has_BombMapMinZ)
            GlobeVar._GameConfig.BombMapMinZ = packet.BombMapMinZ;
        if (packet.has_BombMapMaxZ)
            GlobeVar._GameConfig.BombMapMaxZ = packet.BombMapMaxZ;
        if (packet.has_BombMaxAwardTime)
            GlobeVar._GameConfig.BombMaxAwardTime = packet.BombMaxAwardTime;
        // The two async switches are stored in fields with lower-case names, enableAsyncCreateNpc
        // and enableAsyncRefreshWrapList, that differ from the packet names.
        if (packet.has_EnableNpcAsyncCreate)
            GlobeVar._GameConfig.enableAsyncCreateNpc = packet.EnableNpcAsyncCreate;
        if (packet.has_EnableWrapListAsyncRefresh)
            GlobeVar._GameConfig.enableAsyncRefreshWrapList = packet.EnableWrapListAsyncRefresh;
        // The defender boss challenge cooldown is copied as received.
        if (packet.has_DefenderBossChallengeCD)
            GlobeVar._GameConfig.m_nDefenderBossChallengeCD = packet.DefenderBossChallengeCD;
        // The friends help switch, preview id and the two threshold counts are independent plain
        // copies.
        if (packet.has_IsOpenFriendsHelp)
            GlobeVar._GameConfig.IsOpenFriendsHelp = packet.IsOpenFriendsHelp;
        if (packet.has_FriendsHelpAllPreviewId)
            GlobeVar._GameConfig.FriendsHelpAllPreviewId = packet.FriendsHelpAllPreviewId;
        if (packet.has_FriendsHelpTdBuyStaminaTimes)
            GlobeVar._GameConfig.FriendsHelpTdBuyStaminaTimes = packet.FriendsHelpTdBuyStaminaTimes;
        if (packet.has_FriendsHelpSoulFailTimes)
            GlobeVar._GameConfig.FriendsHelpSoulFailTimes = packet.FriendsHelpSoulFailTimes;
        // The cloud summon switch and its begin and end times are stored as sent; the open-service
        // window for the same feature is set later.
        if (packet.has_IsOpenCloudSummon)
            GlobeVar._GameConfig.IsOpenCloudSummon = packet.IsOpenCloudSummon;
        if (packet.has_CloudSummonBeginTime)
            GlobeVar._GameConfig.m_CloudSummonBeginTime = packet.CloudSummonBeginTime;
        if (packet.has_CloudSummonEndTime)
            GlobeVar._GameConfig.m_CloudSummonEndTime = packet.CloudSummonEndTime;
        // The team draw-card open time and the team friend invite switch are plain copies.
        if (packet.has_DrawCardTeamOpenTime)
            GlobeVar._GameConfig.m_DrawCardTeamOpenTime = packet.DrawCardTeamOpenTime;
        if (packet.has_OpenTeamFriendInviteQQWX)
            GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX = packet.OpenTeamFriendInviteQQWX;
        // The platform and social-service switches in this run are copied one by one with no audit
        // check, unlike the sharing and login flags further down.
        if (packet.has_IsOpenInstallChannelLimit)
            GlobeVar._GameConfig.m_IsOpenInstallChannelLimit = packet.IsOpenInstallChannelLimit;
        if (packet.has_IsOpenSubScribe)
            GlobeVar._GameConfig.m_IsOpenSubScribe = packet.IsOpenSubScribe;
        if (packet.has_IsOpenCredit)
            GlobeVar._GameConfig.m_IsOpenCredit = packet.IsOpenCredit;
        if (packet.has_IsOpenWXGameCenter)
            GlobeVar._GameConfig.m_IsOpenWXGameCenter = packet.IsOpenWXGameCenter;
        if (packet.has_IsOpenGiftCenter)
            GlobeVar._GameConfig.m_IsOpenGiftCenter = packet.IsOpenGiftCenter;
        if (packet.has_IsOpenIntegration)
            GlobeVar._GameConfig.m_IsOpenIntegration = packet.IsOpenIntegration;
        if (packet.has_IsOpenGameLine)
            GlobeVar._GameConfig.m_IsOpenGameLine = packet.IsOpenGameLine;
        if (packet.has_IsOpenWXVideo)
            GlobeVar._GameConfig.m_IsOpenWXVideo = packet.IsOpenWXVideo;
        if (packet.has_IsOpenBuluo)
            GlobeVar._GameConfig.m_IsOpenBuluo = packet.IsOpenBuluo;
        if (packet.has_IsOpenHeartVip)
            GlobeVar._GameConfig.m_IsOpenHeartVip = packet.IsOpenHeartVip;
        if (packet.has_IsOpenQQESports)
            GlobeVar._GameConfig.m_IsOpenQQESports = packet.IsOpenQQESports;
        if (packet.has_IsOpenSpecialFlow)
            GlobeVar._GameConfig.m_IsOpenSpecialFlow = packet.IsOpenSpecialFlow;
        if (packet.has_IsOpenFreeFlow)
            GlobeVar._GameConfig.m_IsOpenFreeFlow = packet.IsOpenFreeFlow;
        if (packet.has_IsOpenProtectGrow)
            GlobeVar._GameConfig.m_IsOpenProtectGrow = packet.IsOpenProtectGrow;
        if (packet.has_IsOpenSharePacket)
            GlobeVar._GameConfig.m_IsOpenSharePacket = packet.IsOpenSharePacket;
        if (packet.has_IsOpenCommunity)
            GlobeVar._GameConfig.m_IsOpenCommunity = packet.IsOpenCommunity;
        if (packet.has_IsOpenAddQQFriend)
            GlobeVar._GameConfig.m_IsOpenAddQQFriend = packet.IsOpenAddQQFriend;
        // The super R and robot switches are stored in fields without the m_ prefix.
        if (packet.has_IsOpenSuperR)
            GlobeVar._GameConfig.IsOpenSuperR = packet.IsOpenSuperR;
        if (packet.has_IsOpenGRobot)
            GlobeVar._GameConfig.IsOpenGRobot = packet.IsOpenGRobot;
        // The welfare share switch, required level and begin and end times are copied
        // independently.
        if (packet.has_IsOpenWelfareShare)
            GlobeVar._GameConfig.m_IsOpenWelfareShare = packet.IsOpenWelfareShare;
        if (packet.has_OpenWelfareShareLevel)
            GlobeVar._GameConfig.m_OpenWelfareShareLevel = packet.OpenWelfareShareLevel;
        if (packet.has_WelfareShareBeginTime)
            GlobeVar._GameConfig.m_WelfareShareBeginTime = packet.WelfareShareBeginTime;
        if (packet.has_WelfareShareEndTime)
            GlobeVar._GameConfig.m_WelfareShareEndTime = packet.WelfareShareEndTime;
        // The month poem switch, level, begin and end times and goods id are plain copies; the pay
        // preview ids follow as a parsed list.
        if (packet.has_IsOpenMonthPoem)
            GlobeVar._GameConfig.m_IsOpenMonthPoem = packet.IsOpenMonthPoem;
        if (packet.has_OpenMonthPoemLevel)
            GlobeVar._GameConfig.m_OpenMonthPoemLevel = packet.OpenMonthPoemLevel;
        if (packet.has_MonthPoemBeginTime)
            GlobeVar._GameConfig.m_MonthPoemBeginTime = packet.MonthPoemBeginTime;
        if (packet.has_MonthPoemEndTime)
            GlobeVar._GameConfig.m_MonthPoemEndTime = packet.MonthPoemEndTime;
        if (packet.has_MonthPoemGoodsID)
            GlobeVar._GameConfig.m_nMonthPoemGoodsId = packet.MonthPoemGoodsID;
        // The month poem preview ids use the same '&' format as the sound download missions, but
        // here the raw string is not stored; only the parsed list in m_nMonthPoemPayPreviewIds is
        // kept.
        if (packet.has_MonthPoemPreviewIds)
        {
            // Clearing first means a resend replaces the old list instead of appending to it.
            GlobeVar._GameConfig.m_nMonthPoemPayPreviewIds.Clear();

            // Pieces are split from the packet string directly. For example, "7&8&x" becomes the
            // list 7, 8, with the non-numeric piece dropped.
            string[] strSplitList = packet.MonthPoemPreviewIds.Split('&');
            foreach (string strId in strSplitList)
            {
                // As with the mission ids, the -1 start value never reaches the list, because
                // entries are added only when TryParse succeeds.
                int nPreviewId = -1;
                if (int.TryParse(strId, out nPreviewId))
                {
                    GlobeVar._GameConfig.m_nMonthPoemPayPreviewIds.Add(nPreviewId);
                }
            }
        }

        // The CD key switch and the three bomb scene offsets are plain copies.
        if (packet.has_IsOpenCDKEY)
            GlobeVar._GameConfig.m_bIsOpenCDKey = packet.IsOpenCDKEY;
        if (packet.has_BombSceneOffsetX)
            GlobeVar._GameConfig.BombSceneOffsetX = packet.BombSceneOffsetX;
        if (packet.has_BombSceneOffsetY)
            GlobeVar._GameConfig.BombSceneOffsetY = packet.BombSceneOffsetY;
        if (packet.has_BombSceneOffsetZ)
            GlobeVar._GameConfig.BombSceneOffsetZ = packet.BombSceneOffsetZ;
        // The defender damage values for monsters, elites and the boss, and the boss fury round,
        // are stored as received.
        if (packet.has_DefenderMonsterAttackDamage)
            GlobeVar._GameConfig.m_nDefenderMonsterAttackDamage = packet.DefenderMonsterAttackDamage;
        if (packet.has_DefenderEliteAttackDamage)
            GlobeVar._GameConfig.m_nDefenderEliteAttackDamage = packet.DefenderEliteAttackDamage;
        if (packet.has_DefenderMonsterExplodeDamage)
            GlobeVar._GameConfig.m_nDefenderMonsterExplodeDamage = packet.DefenderMonsterExplodeDamage;
        if (packet.has_DefenderEliteExplodeDamage)
            GlobeVar._GameConfig.m_nDefenderEliteExplodeDamage = packet.DefenderEliteExplodeDamage;
        if (packet.has_DefenderBossAttackDamage)
            GlobeVar._GameConfig.m_nDefenderBossAttackDamage = packet.DefenderBossAttackDamage;
        if (packet.has_DefenderBossBattleFuryRound)
            GlobeVar._GameConfig.m_nDefenderBossBattleFuryRound = packet.DefenderBossBattleFuryRound;
        // The cloud summon open-service begin and end values are separate from the begin and end
        // times set earlier.
        if (packet.has_CloudSummonOpenServiceBegin)
            GlobeVar._GameConfig.m_CloudSummonOpenServiceBegin = packet.CloudSummonOpenServiceBegin;
        if (packet.has_CloudSummonOpenServiceEnd)
            GlobeVar._GameConfig.m_CloudSummonOpenServiceEnd = packet.CloudSummonOpenServiceEnd;
        // The packet's BombMemberCnt is stored in BombPlayerCount.
        if (packet.has_BombMemberCnt)
            GlobeVar._GameConfig.BombPlayerCount = packet.BombMemberCnt;
        // The review switch is a plain copy.
        if (packet.has_IsOpenReviewiOS)
            GlobeVar._GameConfig.m_IsOpenReviewiOS = packet.IsOpenReviewiOS;

        // The sharing switch is evaluated only when the field is present, and only at that moment;
        // a later change in audit state does not revisit it until the next packet that carries the
        // field.
        if(packet.has_IsShareOpen)
        {
            // In audit mode the server value is discarded and sharing is forced off. For example,
            // a packet with IsShareOpen true still yields false while IsOpenAudit returns true.
            if (PlatformHelper.IsOpenAudit())
            {
                GlobeVar._GameConfig.m_bIsShareOpen = false;
            }
            else
            {
                GlobeVar._GameConfig.m_bIsShareOpen = packet.IsShareOpen;
            }
        }

        // This login flag follows the same audit rule as sharing, plus a tutorial unlock check.
        if (packet.has_IsMSDKQQWXOpen)
        {
            if (PlatformHelper.IsOpenAudit())
            {
                GlobeVar._GameConfig.m_bIsMSDKQQWXOpen = false;
            } 
            else 
            {
                // Outside audit mode the flag is true only if the server enables it and the
                // matching FunctionUnLock entry is already unlocked. If the server sends true
                // while the function is locked, false is stored and stays until a later packet
                // carries the field again.
                GlobeVar._GameConfig.m_bIsMSDKQQWXOpen = packet.IsMSDKQQWXOpen && TutorialManager.IsFunctionUnlock((int)FunctionUnLock.MSDKLogin);
            }
        }
        // The draw-card bubble, shop, external sharing and luck emperor share switches and that
        // feature's date range are plain copies.
        if (packet.has_IsDrawCardBubbleOpen)
            GlobeVar._GameConfig.m_IsDrawCardBubbleOpen = packet.IsDrawCardBubbleOpen;
        if (packet.has_IsOpenPandoraShop)
            GlobeVar._GameConfig.m_IsOpenPandoraShop = packet.IsOpenPandoraShop;
        if (packet.has_IsShareToSinaWeiBoOpen)
            GlobeVar._GameConfig.IsShareToSinaWeiBoOpen = packet.IsShareToSinaWeiBoOpen;
        if (packet.has_IsShareToFacebookOpen)
            GlobeVar._GameConfig.IsShareToFacebookOpen = packet.IsShareToFacebookOpen;
        if (packet.has_IsOpenluckemperorShare)
            GlobeVar._GameConfig.m_IsOpenluckemperorShare = packet.IsOpenluckemperorShare;
        if (packet.has_LuckemperorStartDate)
            GlobeVar._GameConfig.m_LuckemperorStartDate = packet.LuckemperorStartDate;
        if (packet.has_LuckemperorEndDate)
            GlobeVar._GameConfig.m_LuckemperorEndDate = packet.LuckemperorEndDate;
        // The AR switch and the area, platform and partition ids are copied as received.
        if (packet.has_IsAROpen)
            GlobeVar._GameConfig.m_bIsAROpen = packet.IsAROpen;
        if (packet.has_AreaId)
            GlobeVar._GameConfig.m_nAreaId = packet.AreaId;
        if (packet.has_PlatId)
            GlobeVar._GameConfig.m_nPlatId = packet.PlatId;
        if (packet.has_Partition)
            GlobeVar._GameConfig.m_nPartition = packet.Partition;
        // The pre-role switch, the richman date range, the bomb stun time and the richman dice
        // item and final cell ids are independent plain copies.
        if (packet.has_IsOpenPreRole)
            GlobeVar._GameConfig.m_bIsOpenPreRole = packet.IsOpenPreRole;
        if (packet.has_RichmanBeginDate)
            GlobeVar._GameConfig.m_RichmanBeginDate = packet.RichmanBeginDate;
        if (packet.has_RichmanEndDate)
            GlobeVar._GameConfig.m_RichmanEndDate = packet.RichmanEndDate;
        if (packet.has_BombStunTime)
            GlobeVar._GameConfig.m_BombStunTime = packet.BombStunTime;
        if (packet.has_RichmanDiceItemId)
            GlobeVar._GameConfig.m_nRichmanDiceItemId = packet.RichmanDiceItemId;
        if (packet.has_RichmanFinalCellId)
            GlobeVar._GameConfig.m_nRichmanFinalCellId = packet.RichmanFinalCellId;
        // The draw-card comment switch is a plain boolean.
        if (packet.has_IsOpenDrawCardIosComment)
            GlobeVar._GameConfig.m_IsOpenDrawCardIosComment = packet.IsOpenDrawCardIosComment;
        // The sugar cruise settings, covering the switch, version, time window, milepost drop and
        // preview ids, milepost need, daily task count and material count, are each copied on
        // their own; the begin and end times are not compared.
        if (packet.has_IsOpenSugarCruise)
            GlobeVar._GameConfig.IsOpenSugarCruise = packet.IsOpenSugarCruise;
        if (packet.has_SugarCruiseVersion)
            GlobeVar._GameConfig.SugarCruiseVersion = packet.SugarCruiseVersion;
        if (packet.has_SugarCruiseBeginTime)
            GlobeVar._GameConfig.SugarCruiseBeginTime = packet.SugarCruiseBeginTime;
        if (packet.has_SugarCruiseEndTime)
            GlobeVar._GameConfig.SugarCruiseEndTime = packet.SugarCruiseEndTime;
        if (packet.has_SugarCruiseMilepostAwardDrop)
            GlobeVar._GameConfig.SugarCruiseMilepostAwardDrop = packet.SugarCruiseMilepostAwardDrop;
        if (packet.has_SugarCruiseMilepostPreviewDropId)
            GlobeVar._GameConfig.SugarCruiseMilepostPreviewDropId = packet.SugarCruiseMilepostPreviewDropId;
        if (packet.has_SugarCruiseMilepostNeedNum)
            GlobeVar._GameConfig.SugarCruiseMilepostNeedNum = packet.SugarCruiseMilepostNeedNum;
        if (packet.has_SugarCruiseDailyTaskNum)
            GlobeVar._GameConfig.SugarCruiseDailyTaskNum = packet.SugarCruiseDailyTaskNum;
        if (packet.has_SugarCruiseNeedMateriaNum)
            GlobeVar._GameConfig.SugarCruiseNeedMateriaNum = packet.SugarCruiseNeedMateriaNum;
        // The packet's IsStarSoulAdvOpen is stored as IsOpenStarSoulAdv, with its words reordered.
        if (packet.has_IsStarSoulAdvOpen)
            GlobeVar._GameConfig.IsOpenStarSoulAdv = packet.IsStarSoulAdvOpen;
        // The celebration switch and the recall and regression switches, windows and lapsed-day
        // count are plain copies, each guarded separately.
        if (packet.has_IsOpenCelebration)
            GlobeVar._GameConfig.IsOpenCelebration = packet.IsOpenCelebration;
        if (packet.has_ReCallBeginTime)
            GlobeVar._GameConfig.m_ReCallBeginTime = packet.ReCallBeginTime;
        if (packet.has_ReCallEndTime)
            GlobeVar._GameConfig.m_ReCallEndTime = packet.ReCallEndTime;
        if (packet.has_IsOpenReCall)
            GlobeVar._GameConfig.m_IsOpenReCall = packet.IsOpenReCall;
        if (packet.has_IsOpenRegression)
            GlobeVar._GameConfig.m_IsOpenRegression = packet.IsOpenRegression;
        if (packet.has_RegressionEndTime)
            GlobeVar._GameConfig.m_RegressionEndTime = packet.RegressionEndTime;
        if (packet.has_ReCallLapsedDay)
            GlobeVar._GameConfig.m_ReCallLapsedDay = packet.ReCallLapsedDay;
        // The roguelike limits, covering floors, roads, bag sizes, three awaken costs, the health
        // requirement, skill level and health lost on a failed battle, are copied without range
        // checks.
        if (packet.has_RoguelikeFloorMax)
            GlobeVar._GameConfig.m_nRoguelikeFloorMax = packet.RoguelikeFloorMax;
        if (packet.has_RoguelikeRoadCount)
            GlobeVar._GameConfig.m_nRoguelikeRoadCount = packet.RoguelikeRoadCount;
        if (packet.has_RoguelikeCardBagSize)
            GlobeVar._GameConfig.m_nRoguelikeCardBagSize = packet.RoguelikeCardBagSize;
        if (packet.has_RoguelikeEquipBagSize)
            GlobeVar._GameConfig.m_nRoguelikeEquipBagSize = packet.RoguelikeEquipBagSize;
        if (packet.has_RoguelikeCardAwakenCost1)
             GlobeVar._GameConfig.m_nRoguelikeCardAwakenCost1 = packet.RoguelikeCardAwakenCost1;
        if (packet.has_RoguelikeCardAwakenCost2)
            GlobeVar._GameConfig.m_nRoguelikeCardAwakenCost2 = packet.RoguelikeCardAwakenCost2;
        if (packet.has_RoguelikeCardAwakenCost3)
            GlobeVar._GameConfig.m_nRoguelikeCardAwakenCost3 = packet.RoguelikeCardAwakenCost3;
        if (packet.has_RoguelikeBattleHealthReq)
            GlobeVar._GameConfig.m_nRoguelikeBattleHealthReq = packet.RoguelikeBattleHealthReq;
        if (packet.has_RoguelikeCardSkillLevel)
            GlobeVar._GameConfig.m_nRoguelikeCardSkillLevel = packet.RoguelikeCardSkillLevel;
        if (packet.has_RoguelikeBattleFailDecHealth)
            GlobeVar._GameConfig.m_nRoguelikeBattleFailDecHealth = packet.RoguelikeBattleFailDecHealth;
        // The recall cap and the regression preview and drop ids are plain copies.
        if (packet.has_ReCallMax)
            GlobeVar._GameConfig.m_nReCallMax = packet.ReCallMax;
        if (packet.has_RegressionDropPreviewID)
            GlobeVar._GameConfig.m_nRegressionDropPreviewID = packet.RegressionDropPreviewID;
        if (packet.has_RegressionDropID)
            GlobeVar._GameConfig.m_nRegressionDropID = packet.RegressionDropID;
        // The carrot-protect and red-envelope switches and their begin and end times are stored
        // independently, with no ordering check.
        if (packet.has_ProtectCarrotOpen)
            GlobeVar._GameConfig.m_bIsProtectCarrotOpen = packet.ProtectCarrotOpen;
        if (packet.has_ProtectCarrotDropID)
            GlobeVar._GameConfig.m_nProtectCarrotDropID = packet.ProtectCarrotDropID;
        if (packet.has_ProtectCarrotBeginTime)
            GlobeVar._GameConfig.m_ProtectCarrotBeginTime = packet.ProtectCarrotBeginTime;
        if (packet.has_ProtectCarrotEndTime)
            GlobeVar._GameConfig.m_ProtectCarrotEndTime = packet.ProtectCarrotEndTime;
        if (packet.has_PuzzledRedEnvelopOpen)
            GlobeVar._GameConfig.m_bIsPuzzledRedEnvelopOpen = packet.PuzzledRedEnvelopOpen;
        if (packet.has_PuzzledRedEnvelopBeginTime)
            GlobeVar._GameConfig.m_PuzzledRedEnvelopBeginTime = packet.PuzzledRedEnvelopBeginTime;
        if (packet.has_PuzzledRedEnvelopEndTime)
            GlobeVar._GameConfig.m_PuzzledRedEnvelopEndTime = packet.PuzzledRedEnvelopEndTime;
        // The card item price, receive cap, extra send count and give switch are plain copies.
        if (packet.has_SendCardItemPrice)
            GlobeVar._GameConfig.m_nSendCardItemPrice = packet.SendCardItemPrice;
        if (packet.has_MaxDrawCardItemRecvCount)
            GlobeVar._GameConfig.m_nMaxDrawCardItemRecvCount = packet.MaxDrawCardItemRecvCount;
        if (packet.has_DrawCardItemSendExtraCount)
            GlobeVar._GameConfig.m_nDrawCardItemSendExtraCount = packet.DrawCardItemSendExtraCount;
        if (packet.has_IsGiveDrawCardItemOpen)
            GlobeVar._GameConfig.m_bIsGiveDrawCardItemOpen = packet.IsGiveDrawCardItemOpen;
        // The burn switch, consume card shop switch, card bag capacity, the four burn preview drop
        // ids and the burn star check are stored as received.
        if (packet.has_IsFuLingBurnOpen)
            GlobeVar._GameConfig.m_IsFuLingBurnOpen = packet.IsFuLingBurnOpen;
        if (packet.has_IsOpenConsumeCardShop)
            GlobeVar._GameConfig.m_bIsOpenConsumeCardShop = packet.IsOpenConsumeCardShop;
        if (packet.has_CardBagCapacity)
            GlobeVar._GameConfig.m_nCardBagCapacity = packet.CardBagCapacity;
        if (packet.has_CardBurnRDropPreviewID)
            GlobeVar._GameConfig.m_nCardBurnRDropPreviewID = packet.CardBurnRDropPreviewID;
        if (packet.has_CardBurnSRDropPreviewID)
            GlobeVar._GameConfig.m_nCardBurnSRDropPreviewID = packet.CardBurnSRDropPreviewID;
        if (packet.has_CardBurnSSRDropPreviewID)
            GlobeVar._GameConfig.m_nCardBurnSSRDropPreviewID = packet.CardBurnSSRDropPreviewID;
        if (packet.has_CardBurnURDropPreviewID)
            GlobeVar._GameConfig.m_nCardBurnURDropPreviewID = packet.CardBurnURDropPreviewID;
        if (packet.has_CardBurnCheckStar)
            GlobeVar._GameConfig.m_nCardBurnCheckStar = packet.CardBurnCheckStar;
        // The friend recall lapsed value is a plain copy.
        if (packet.has_ReCallFriendLapsed)
            GlobeVar._GameConfig.m_nReCallFriendLapsed = packet.ReCallFriendLapsed;
        // The GVG schedule and limits go to static GlobeVar fields, not to the config object. The
        // daily begin and end hour and minute are stored separately, so a packet that sends only
        // GVGBeginHour changes the hour but keeps the old minute.
        if (packet.has_GVGBeginHour)
            GlobeVar.GVG_DAILY_BEGIN_HOUR = packet.GVGBeginHour;
        if (packet.has_GVGBeginMin)
            GlobeVar.GVG_DAILY_BEGIN_MIN = packet.GVGBeginMin;
        if (packet.has_GVGEndHour)
            GlobeVar.GVG_DAILY_END_HOUR = packet.GVGEndHour;
        if (packet.has_GVGEndMin)
            GlobeVar.GVG_DAILY_END_MIN = packet.GVGEndMin;
        // The defender cap, attack cap, defend score, total attack score and join member count are
        // copied with no check; note that the attack values go to fields named
        // GVG_PLAYER_ATTACH_MAX and GVG_ATTACH_GUILD_POINT_MAX.
        if (packet.has_GVGDefendMemberMax)
            GlobeVar.GVG_DEFEND_MEMBER_MAX = packet.GVGDefendMemberMax;
        if (packet.has_GVGPlayerAttackMax)
            GlobeVar.GVG_PLAYER_ATTACH_MAX = packet.GVGPlayerAttackMax;
        if (packet.has_GVGDefendSecGuildScore)
            GlobeVar.GVG_DEFEND_SUCCESS_GUILD_POINT = packet.GVGDefendSecGuildScore;
        if (packet.has_GVGAttackTotalScore)
            GlobeVar.GVG_ATTACH_GUILD_POINT_MAX = packet.GVGAttackTotalScore;
        if (packet.has_GVGJoinNeedMember)
            GlobeVar.GVG_JOIN_NEED_MEMBER = packet.GVGJoinNeedMember;
        // The weekday is cast to DayOfWeek only if it lies in Sunday (0) to Saturday (6). For
        // example, 3 becomes Wednesday, while 7 or -1 is skipped and the old GVG_JOIN_WDAY stays.
        if (packet.has_GVGJoinWeekDay && packet.GVGJoinWeekDay >= (int)DayOfWeek.Sunday && packet.GVGJoinWeekDay <= (int)DayOfWeek.Saturday)
            GlobeVar.GVG_JOIN_WDAY = (DayOfWeek)packet.GVGJoinWeekDay;
        // The same 0 to 6 check guards the points weekday; an out-of-range value is ignored
        // without any error.
        if (packet.has_GVGPointWeekDay && packet.GVGPointWeekDay >= (int)DayOfWeek.Sunday && packet.GVGPointWeekDay <= (int)DayOfWeek.Saturday)
            GlobeVar.GVG_POINT_WDAY = (DayOfWeek)packet.GVGPointWeekDay;
        // The same check guards the exit weekday, so none of the three GVG weekday statics can
        // hold a value outside the enum's defined range through this handler.
        if (packet.has_GVGOutWeekDay && packet.GVGOutWeekDay >= (int)DayOfWeek.Sunday && packet.GVGOutWeekDay <= (int)DayOfWeek.Saturday)
            GlobeVar.GVG_OUT_WDAY = (DayOfWeek)packet.GVGOutWeekDay;
        // The server UI switch and the GVG active data interval are plain copies; the interval
        // goes to m_nGuildBattleDataInterval.
        if (packet.has_IsOpenServerUIC)
            GlobeVar._GameConfig.IsOpenServerUIC = packet.IsOpenServerUIC;
        if (packet.has_GVGActiveDataInterval)
            GlobeVar._GameConfig.m_nGuildBattleDataInterval = packet.GVGActiveDataInterval;
        // The kick draw-card and captain-switch flags and the recall share number are stored as
        // received.
        if (packet.has_IsKickDrawCardOpen)
            GlobeVar._GameConfig.m_bIsKickDrawCardOpen = packet.IsKickDrawCardOpen;
        if (packet.has_IsSwitchCaptainOpen)
            GlobeVar._GameConfig.m_bIsSwitchCaptainOpen = packet.IsSwitchCaptainOpen;
        if (packet.has_ReCallShareNumber)
            GlobeVar._GameConfig.m_nReCallShareNumber = packet.ReCallShareNumber;
        // The guild battle attack point value, battle switch and tie round are plain copies.
        if (packet.has_GuildBattleAttackPointPoint)
            GlobeVar._GameConfig.m_nGuildBattleAttackPointPoint = packet.GuildBattleAttackPointPoint;
        if (packet.has_IsGuildBattleOpen)
            GlobeVar._GameConfig.m_bIsGuildBattleOpen = packet.IsGuildBattleOpen;
        if (packet.has_GuildBattleTieRound)
            GlobeVar._GameConfig.m_nGuildBattleTieRound = packet.GuildBattleTieRound;
        // The guild core switch and center core level are independent fields.
        if (packet.has_IsOpenGuildCore)
            GlobeVar._GameConfig.m_bIsOpenGuildCore = packet.IsOpenGuildCore;
        if (packet.has_GuildCenterCoreLevel)
            GlobeVar._GameConfig.m_nGuildCenterCoreLevel = packet.GuildCenterCoreLevel;
        // The festival begin and end times are not compared; the reading code sees whatever order
        // the server sends.
        if (packet.has_FestivalBeginTime)
            GlobeVar._GameConfig.m_nFestivalBeginTime = packet.FestivalBeginTime;
        if (packet.has_FestivalEndTime)
            GlobeVar._GameConfig.m_nFestivalEndTime = packet.FestivalEndTime;
        // The yard rabbit settings, covering the switch, minimum yard level, the three daily feed
        // caps, three stage values, daily growth cap, food value and caps, battle cap, satiety,
        // nutrition and mood maxima and preview drop id, are copied one by one. No check ensures
        // the stage values rise from one to three.
        if (packet.has_IsYardFeedRabbitOpen)
            GlobeVar._GameConfig.IsYardFeedRabbitOpen = packet.IsYardFeedRabbitOpen;
        if (packet.has_OpenFeedRabbitNeedYardMinLevel)
            GlobeVar._GameConfig.OpenFeedRabbitNeedYardMinLevel = packet.OpenFeedRabbitNeedYardMinLevel;
        if (packet.has_TodayYardRabbitOwnerFeedMaxTimes)
            GlobeVar._GameConfig.TodayYardRabbitOwnerFeedMaxTimes = packet.TodayYardRabbitOwnerFeedMaxTimes;
        if (packet.has_TodayYardRabbitGuestFeedMaxTimes)
            GlobeVar._GameConfig.TodayYardRabbitGuestFeedMaxTimes = packet.TodayYardRabbitGuestFeedMaxTimes;
        if (packet.has_TodayYardRabbitFeedOtherMaxTimes)
            GlobeVar._GameConfig.TodayYardRabbitFeedOtherMaxTimes = packet.TodayYardRabbitFeedOtherMaxTimes;
        if (packet.has_YardRabbitStageOne)
            GlobeVar._GameConfig.YardRabbitStageOne = packet.YardRabbitStageOne;
        if (packet.has_YardRabbitStageTwo)
            GlobeVar._GameConfig.YardRabbitStageTwo = packet.YardRabbitStageTwo;
        if (packet.has_YardRabbitStageThree)
            GlobeVar._GameConfig.YardRabbitStageThree = packet.YardRabbitStageThree;
        if (packet.has_YardRabbitDailyGrowthMaxValue)
            GlobeVar._GameConfig.YardRabbitDailyGrowthMaxValue = packet.YardRabbitDailyGrowthMaxValue;
        if (packet.has_YardPerFineFoodAddValue)
            GlobeVar._GameConfig.YardPerFineFoodAddValue = packet.YardPerFineFoodAddValue;
        if (packet.has_YardPerRabbitFeedFineFoodMaxTimes)
            GlobeVar._GameConfig.YardPerRabbitFeedFineFoodMaxTimes = packet.YardPerRabbitFeedFineFoodMaxTimes;
        if (packet.has_YardMemberJoinRabbitBattleMaxTimes)
            GlobeVar._GameConfig.YardMemberJoinRabbitBattleMaxTimes = packet.YardMemberJoinRabbitBattleMaxTimes;
        if (packet.has_YardRabbitSatietyMaxValue)
            GlobeVar._GameConfig.YardRabbitSatietyMaxValue = packet.YardRabbitSatietyMaxValue;
        if (packet.has_YardRabbitNutritionMaxValue)
            GlobeVar._GameConfig.YardRabbitNutritionMaxValue = packet.YardRabbitNutritionMaxValue;
        if (packet.has_YardRabbitMoodMaxValue)
            GlobeVar._GameConfig.YardRabbitMoodMaxValue = packet.YardRabbitMoodMaxValue;
        if (packet.has_YardRabbitBattlePreviewDropId)
            GlobeVar._GameConfig.YardRabbitBattlePreviewDropId = packet.YardRabbitBattlePreviewDropId;
        // The card theme day, ban-pick and craft card switches and the ban-pick level and time are
        // plain copies.
        if (packet.has_IsCardThemeDayOpen)
            GlobeVar._GameConfig.m_bIsCardThemeDayOpen = packet.IsCardThemeDayOpen;
        if (packet.has_IsBanPickOpen)
            GlobeVar._GameConfig.m_bIsBanPickOpen = packet.IsBanPickOpen;
        if (packet.has_BanPickAreanLevel)
            GlobeVar._GameConfig.m_nBanPickAreanLevel = packet.BanPickAreanLevel;
        if (packet.has_BanPickTime)
            GlobeVar._GameConfig.m_nBanPickTime = packet.BanPickTime;
        if (packet.has_IsCraftCardOpen)
            GlobeVar._GameConfig.m_bIsCraftCardOpen = packet.IsCraftCardOpen;
        // The card baby cap and the quick change switch are stored as received.
        if (packet.has_CardBabyCountMax)
            GlobeVar._GameConfig.m_nCardBabyCountMax = packet.CardBabyCountMax;
        if (packet.has_IsQuickChangeCardOpen)
            GlobeVar._GameConfig.m_bIsQuickChangeCardOpen = packet.IsQuickChangeCardOpen;
        // The treasure scoop number and NPC time go to m_nGuildTreasure* fields; the daily bury
        // number arrives later in the method.
        if(packet.has_GuildTreasureScoopNumber)
            GlobeVar._GameConfig.m_nGuildTreasureScoopNumber = packet.GuildTreasureScoopNumber;
        if(packet.has_TreasureNpcTime)
            GlobeVar._GameConfig.m_nGuildTreasureNpcTime = packet.TreasureNpcTime;
        // The mentor task switch and the newbee cap and switch are plain copies.
        if (packet.has_IsOpenMentorTask)
            GlobeVar._GameConfig.m_bIsOpenMentorTask = packet.IsOpenMentorTask;

        if(packet.has_BeNewbeeMaxCount)
            GlobeVar._GameConfig.BeNewbeeMaxCount = packet.BeNewbeeMaxCount;
        if(packet.has_IsOpenNewbee)
            GlobeVar._GameConfig.IsOpenNewbee = packet.IsOpenNewbee;
        
		// The world boss settings, covering the three times, energy cap, energy recovery interval
		// and value, energy buy cost and increment, ticket item and cost, special card, coin item,
		// daily fighter count and battle position, are each copied without range or ordering
		// checks.
		if(packet.has_WorldBossBeginTime)
            GlobeVar._GameConfig.m_nWorldBossBeginTime = packet.WorldBossBeginTime;
        if(packet.has_WorldBossBattleEndTime)
            GlobeVar._GameConfig.m_nWorldBossBattleEndTime = packet.WorldBossBattleEndTime;
        if(packet.has_WorldBossAllEndTime)
            GlobeVar._GameConfig.m_nWorldBossAllEndTime = packet.WorldBossAllEndTime;
        if(packet.has_WorldBossEnergyMax)
            GlobeVar._GameConfig.m_nWorldBossEnergyMax = packet.WorldBossEnergyMax;
        if(packet.has_EnergyRecoverInterval)
            GlobeVar._GameConfig.m_nEnergyRecoverInterval = packet.EnergyRecoverInterval;
        if(packet.has_EnergyRecoverValue)
            GlobeVar._GameConfig.m_nEnergyRecoverValue = packet.EnergyRecoverValue;
        if(packet.has_EnergyBuyCostYuanBao)
            GlobeVar._GameConfig.m_nEnergyBuyCostYuanBao = packet.EnergyBuyCostYuanBao;
        if(packet.has_EnergyBuyInc)
            GlobeVar._GameConfig.m_nEnergyBuyInc = packet.EnergyBuyInc;
        if(packet.has_WorldBossTicketItemId)
            GlobeVar._GameConfig.m_nWorldBossTicketItemId = packet.WorldBossTicketItemId;
        if(packet.has_WorldBossCreateCostTicket)
            GlobeVar._GameConfig.m_nWorldBossCreateCostTicket = packet.WorldBossCreateCostTicket;
        if(packet.has_WorldBossSpecialCardId)
            GlobeVar._GameConfig.m_nWorldBossSpecialCardId = packet.WorldBossSpecialCardId;
        if(packet.has_WorldBossCoinItemId)
            GlobeVar._GameConfig.m_nWorldBossCoinItemId = packet.WorldBossCoinItemId;
        if(packet.has_WorldBossFighterDailyCount)
            GlobeVar._GameConfig.m_nWorldBossFighterDailyCount = packet.WorldBossFighterDailyCount;
        if(packet.has_WorldBossBattlePos)
            GlobeVar._GameConfig.m_nWorldBossBattlePos = packet.WorldBossBattlePos;
        // The treasure daily bury number completes the guild treasure values set earlier.
        if (packet.has_TreasureDayBuryNumber)
            GlobeVar._GameConfig.m_nGuildTreasureDayBuryNumber = packet.TreasureDayBuryNumber;
        
        // The yard production switch, quartz bag size and the two theme day agree-award counts are
        // plain copies.
        if(packet.has_IsOpenYardProd)
            GlobeVar._GameConfig.m_bIsOpenYardProd = packet.IsOpenYardProd;
        if(packet.has_QuartzBagSize)
            GlobeVar._GameConfig.m_nQuartzBagSize = packet.QuartzBagSize;
        if(packet.has_CardThemeDayAgreeAwardMinCount)
            GlobeVar._GameConfig.m_nCardThemeDayAgreeAwardMinCount = packet.CardThemeDayAgreeAwardMinCount;
        if(packet.has_CardThemeDayAgreeAwardYuanBaoCount)
            GlobeVar._GameConfig.m_nCardThemeDayAgreeAwardYuanBaoCount = packet.CardThemeDayAgreeAwardYuanBaoCount;
        // The packet's IsOpenPandoraFeature goes to m_IsOpenPandoraFeatured.
        if(packet.has_IsOpenPandoraFeature)
            GlobeVar._GameConfig.m_IsOpenPandoraFeatured = packet.IsOpenPandoraFeature;
        // The world boss special card score factor and the team one-more-time switch are copied as
        // received.
        if (packet.has_WorldBossSpecialCardScoreFactor)
            GlobeVar._GameConfig.m_nWorldBossSpecialCardScoreFactor = packet.WorldBossSpecialCardScoreFactor;
        if (packet.has_IsOpenTeamOneMoreTime)
            GlobeVar._GameConfig.m_bIsOpenTeamOneMoreTime = packet.IsOpenTeamOneMoreTime;
        // The three pay rebate flags are stored independently; this handler does not make the
        // double-rebate flags depend on IsOpenPayRebateFlag.
        if (packet.has_IsOpenPayRebateFlag)
            GlobeVar._GameConfig.IsOpenPayRebateFlag = packet.IsOpenPayRebateFlag;
        if (packet.has_IsOpenFirstPayRebateDouble)
            GlobeVar._GameConfig.IsOpenFirstPayRebateDouble = packet.IsOpenFirstPayRebateDouble;
        if (packet.has_IsOpenFirstPayRebateDoubleFlag)
            GlobeVar._GameConfig.IsOpenFirstPayRebateDoubleFlag = packet.IsOpenFirstPayRebateDoubleFlag;
    }
};
