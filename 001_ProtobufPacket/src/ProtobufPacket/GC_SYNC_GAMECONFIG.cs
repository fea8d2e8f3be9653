/*
 * Holds one flat set of game settings, each kept as a private value field next to a private bool
 * flag that records whether the value was supplied. Each flag and each value holds its C# type
 * default (false, 0, 0f, 0L or null) until something assigns it, so a setting left unassigned and
 * a setting assigned its default can only be told apart through the flag. Values use bool for
 * switches, int for counts, ids, prices and clock parts, float for rates and factors, long for the
 * wider begin and end stamps, and string in two places. The fields are private, so only the type
 * itself can reach them, and the Serializable attribute lets runtime formatters that honour it
 * write out private fields by default, flags included.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public partial class GC_SYNC_GAMECONFIG
	{
		#region m_CardAddExpReduceRate
		/// <summary>
		/// Presence flag for the float below. While it is false, a reader should treat
		/// m_CardAddExpReduceRate as not supplied rather than as a real rate of 0f, because both
		/// cases leave the value at 0f.
		/// </summary>
		private bool m_isHave_CardAddExpReduceRate;
		/// <summary>
		/// Single-precision rate holding about seven significant digits. For example, 0.1 is stored
		/// as roughly 0.100000001, so an exact equality test against a decimal literal can miss.
		/// </summary>
		private float m_CardAddExpReduceRate;
		#endregion

		#region m_StaminaMaxParam
		/// <summary>
		/// Assigning only the value of a pair leaves this flag false, so a reader that checks the
		/// flag still sees the setting as absent. Set the flag and the value together.
		/// </summary>
		private bool m_isHave_StaminaMaxParam;
		/// <summary>
		/// As an int it can hold up to 2,147,483,647. Nothing in the declaration bounds it from
		/// below, so zero and negative values are also storable.
		/// </summary>
		private int m_StaminaMaxParam;
		#endregion

		#region m_StaminaRecoverInterval
		/// <summary>
		/// The interval here and the recover value below each have their own flag, so either can be
		/// present without the other. Code that combines them into a recovery rate has to check
		/// both flags.
		/// </summary>
		private bool m_isHave_StaminaRecoverInterval;
		/// <summary>
		/// Holds a whole number only. An interval that is not a whole number in whatever unit the
		/// reader assumes cannot be stored here and would have to be rounded before assignment.
		/// </summary>
		private int m_StaminaRecoverInterval;
		#endregion

		#region m_StaminaRecoverValue
		/// <summary>
		/// Pairs with the interval above. For example, an interval of 300 and a value of 1 combine
		/// only in the code that reads them, and with the interval flag unset that reader would see
		/// an interval of 0.
		/// </summary>
		private bool m_isHave_StaminaRecoverValue;
		private int m_StaminaRecoverValue;
		#endregion

		#region m_StaminaBuyValue
		/// <summary>
		/// The four StaminaBuy settings here and below are independent pairs, so any subset of them
		/// can be present in the same instance.
		/// </summary>
		private bool m_isHave_StaminaBuyValue;
		private int m_StaminaBuyValue;
		#endregion

		#region m_StaminaBuyTimesPerday
		private bool m_isHave_StaminaBuyTimesPerday;
		private int m_StaminaBuyTimesPerday;
		#endregion

		#region m_StaminaBuyParam1
		/// <summary>
		/// The numbered params 1 and 2 are separate fields rather than an array. Adding a third
		/// means declaring another flag-and-value pair.
		/// </summary>
		private bool m_isHave_StaminaBuyParam1;
		private int m_StaminaBuyParam1;
		#endregion

		#region m_StaminaBuyParam2
		private bool m_isHave_StaminaBuyParam2;
		private int m_StaminaBuyParam2;
		#endregion

		#region m_SecretShopRefershYuanBao
		/// <summary>
		/// Formatters that record fields by name use these identifiers exactly as spelled. Renaming
		/// any field here changes the serialized shape and stops older data from mapping onto it.
		/// </summary>
		private bool m_isHave_SecretShopRefershYuanBao;
		private int m_SecretShopRefershYuanBao;
		#endregion

		#region m_SecretShopRefreshInterval
		/// <summary>
		/// Kept apart from m_RefreshSecretShopCost further down. Each of the two has its own flag,
		/// so one can be set while the other is not.
		/// </summary>
		private bool m_isHave_SecretShopRefreshInterval;
		private int m_SecretShopRefreshInterval;
		#endregion

		#region m_CardIntimacyExp1
		/// <summary>
		/// The three intimacy settings (Exp1, Exp2 and MaxLv) are flagged one by one. A consumer
		/// wanting a complete intimacy table should confirm all three flags.
		/// </summary>
		private bool m_isHave_CardIntimacyExp1;
		private int m_CardIntimacyExp1;
		#endregion

		#region m_CardIntimacyExp2
		private bool m_isHave_CardIntimacyExp2;
		private int m_CardIntimacyExp2;
		#endregion

		#region m_CardIntimacyMaxLv
		/// <summary>
		/// Integer cap. Nothing in the declaration relates it to Exp1 or Exp2, so consistency
		/// between the three values rests entirely on whoever fills them.
		/// </summary>
		private bool m_isHave_CardIntimacyMaxLv;
		private int m_CardIntimacyMaxLv;
		#endregion

		#region m_GuildCreatePrice
		/// <summary>
		/// Price stored as a plain int. Any sign and any magnitude up to 2,147,483,647 are accepted
		/// by the field itself.
		/// </summary>
		private bool m_isHave_GuildCreatePrice;
		private int m_GuildCreatePrice;
		#endregion

		#region m_GuildTimelineCnt
		private bool m_isHave_GuildTimelineCnt;
		private int m_GuildTimelineCnt;
		#endregion

		#region m_GuildMemberCnt
		/// <summary>
		/// Member count cap for the pair. A default of 0 with the flag false means unsupplied, not
		/// a cap of zero members.
		/// </summary>
		private bool m_isHave_GuildMemberCnt;
		private int m_GuildMemberCnt;
		#endregion

		#region m_SoulStarCopySceneOpenOfflineCD
		/// <summary>
		/// Integer cooldown. The declaration carries no unit, so any code that reads it must agree
		/// on one with the code that writes it.
		/// </summary>
		private bool m_isHave_SoulStarCopySceneOpenOfflineCD;
		private int m_SoulStarCopySceneOpenOfflineCD;
		#endregion

		#region m_IsTalismanOpen
		/// <summary>
		/// Bool settings like this one have three readable states: flag false (unsupplied), flag
		/// true with value true, and flag true with value false. Without the flag, the first and
		/// last would look identical.
		/// </summary>
		private bool m_isHave_IsTalismanOpen;
		private bool m_IsTalismanOpen;
		#endregion

		#region m_IsDrawCardOpen
		/// <summary>
		/// Master switch for drawing cards. The four suffixed switches that follow are separate
		/// pairs, and nothing in the declaration ties them to this one.
		/// </summary>
		private bool m_isHave_IsDrawCardOpen;
		private bool m_IsDrawCardOpen;
		#endregion

		#region m_IsDrawCardOpen_Normal
		/// <summary>
		/// Each draw-card variant (Normal, Advance, Leader, Team) has its own presence flag. One
		/// variant can therefore be supplied as false while the others stay unsupplied.
		/// </summary>
		private bool m_isHave_IsDrawCardOpen_Normal;
		private bool m_IsDrawCardOpen_Normal;
		#endregion

		#region m_IsDrawCardOpen_Advance
		private bool m_isHave_IsDrawCardOpen_Advance;
		private bool m_IsDrawCardOpen_Advance;
		#endregion

		#region m_IsDrawCardOpen_Leader
		private bool m_isHave_IsDrawCardOpen_Leader;
		private bool m_IsDrawCardOpen_Leader;
		#endregion

		#region m_IsDrawCardOpen_Team
		private bool m_isHave_IsDrawCardOpen_Team;
		private bool m_IsDrawCardOpen_Team;
		#endregion

		#region m_GuildImpeachTime4Admin
		/// <summary>
		/// The admin and regular impeach times are two independent ints with separate flags, not
		/// one value split by role.
		/// </summary>
		private bool m_isHave_GuildImpeachTime4Admin;
		private int m_GuildImpeachTime4Admin;
		#endregion

		#region m_GuildImpeachTime4Regular
		private bool m_isHave_GuildImpeachTime4Regular;
		private int m_GuildImpeachTime4Regular;
		#endregion

		#region m_NewPlayerStoryLine
		private bool m_isHave_NewPlayerStoryLine;
		private int m_NewPlayerStoryLine;
		#endregion

		#region m_OrbmentAssistSlotAttachUpPercent
		/// <summary>
		/// A percent held as a whole int, so a fraction such as 12.5 cannot be stored here, unlike
		/// the float rate fields elsewhere in the type.
		/// </summary>
		private bool m_isHave_OrbmentAssistSlotAttachUpPercent;
		private int m_OrbmentAssistSlotAttachUpPercent;
		#endregion

		#region m_OrbalMainAttrUpRatePercent3
		/// <summary>
		/// The main-attribute up rates for suffixes 3 through 6 are four separate pairs rather than
		/// an indexed collection. Looking one up by number means choosing the matching field.
		/// </summary>
		private bool m_isHave_OrbalMainAttrUpRatePercent3;
		private int m_OrbalMainAttrUpRatePercent3;
		#endregion

		#region m_OrbalMainAttrUpRatePercent4
		private bool m_isHave_OrbalMainAttrUpRatePercent4;
		private int m_OrbalMainAttrUpRatePercent4;
		#endregion

		#region m_OrbalMainAttrUpRatePercent5
		private bool m_isHave_OrbalMainAttrUpRatePercent5;
		private int m_OrbalMainAttrUpRatePercent5;
		#endregion

		#region m_OrbalMainAttrUpRatePercent6
		private bool m_isHave_OrbalMainAttrUpRatePercent6;
		private int m_OrbalMainAttrUpRatePercent6;
		#endregion

		#region m_OrbalAssistAttrUpRatePercent3
		/// <summary>
		/// The assist-attribute rates mirror the main-attribute set, suffixes 3 through 6, each
		/// with its own flag. The two sets can be supplied independently of each other.
		/// </summary>
		private bool m_isHave_OrbalAssistAttrUpRatePercent3;
		private int m_OrbalAssistAttrUpRatePercent3;
		#endregion

		#region m_OrbalAssistAttrUpRatePercent4
		private bool m_isHave_OrbalAssistAttrUpRatePercent4;
		private int m_OrbalAssistAttrUpRatePercent4;
		#endregion

		#region m_OrbalAssistAttrUpRatePercent5
		private bool m_isHave_OrbalAssistAttrUpRatePercent5;
		private int m_OrbalAssistAttrUpRatePercent5;
		#endregion

		#region m_OrbalAssistAttrUpRatePercent6
		private bool m_isHave_OrbalAssistAttrUpRatePercent6;
		private int m_OrbalAssistAttrUpRatePercent6;
		#endregion

		#region m_MeleeTableId
		/// <summary>
		/// Table identifier. As with every id here, 0 is both the unset default and a storable
		/// value, so the flag decides which case applies.
		/// </summary>
		private bool m_isHave_MeleeTableId;
		private int m_MeleeTableId;
		#endregion

		#region m_StoryLevelSpiritFull
		private bool m_isHave_StoryLevelSpiritFull;
		private int m_StoryLevelSpiritFull;
		#endregion

		#region m_QuartzSellReduceRate
		/// <summary>
		/// Float reduce rate, stored in the same single-precision form as m_CardAddExpReduceRate
		/// and subject to the same rounding when compared with decimal literals.
		/// </summary>
		private bool m_isHave_QuartzSellReduceRate;
		private float m_QuartzSellReduceRate;
		#endregion

		#region m_DrawCardCostYuanBaoAdvance
		/// <summary>
		/// Costs for the Advance and Leader draw types are separate ints, each flagged on its own.
		/// </summary>
		private bool m_isHave_DrawCardCostYuanBaoAdvance;
		private int m_DrawCardCostYuanBaoAdvance;
		#endregion

		#region m_DrawCardCostYuanBaoLeader
		private bool m_isHave_DrawCardCostYuanBaoLeader;
		private int m_DrawCardCostYuanBaoLeader;
		#endregion

		#region m_CardExpCoinRate
		/// <summary>
		/// Float conversion rate, while m_CardStarPerCoin below is an int. Mixing the two in
		/// arithmetic promotes the int to float, and precision is limited to about seven digits.
		/// </summary>
		private bool m_isHave_CardExpCoinRate;
		private float m_CardExpCoinRate;
		#endregion

		#region m_CardStarPerCoin
		private bool m_isHave_CardStarPerCoin;
		private int m_CardStarPerCoin;
		#endregion

		#region m_DailySignOpen
		/// <summary>
		/// A bool switch without the Is prefix. It follows the same flag-and-value pattern as every
		/// other switch in the type.
		/// </summary>
		private bool m_isHave_DailySignOpen;
		private bool m_DailySignOpen;
		#endregion

		#region m_GuildChangeNamePrice
		private bool m_isHave_GuildChangeNamePrice;
		private int m_GuildChangeNamePrice;
		#endregion

		#region m_IsOpenPlayerChangeName
		/// <summary>
		/// Open switch for player renaming. The price below is a separate pair, so a price can be
		/// present while the switch is unsupplied.
		/// </summary>
		private bool m_isHave_IsOpenPlayerChangeName;
		private bool m_IsOpenPlayerChangeName;
		#endregion

		#region m_PlayerChangeNamePrice
		private bool m_isHave_PlayerChangeNamePrice;
		private int m_PlayerChangeNamePrice;
		#endregion

		#region m_VigourMaxValue
		/// <summary>
		/// Vigour settings are spread through the type: max and gather CD here, the recover
		/// interval and recover value further down. Each carries its own flag.
		/// </summary>
		private bool m_isHave_VigourMaxValue;
		private int m_VigourMaxValue;
		#endregion

		#region m_VigourGatherCD
		private bool m_isHave_VigourGatherCD;
		private int m_VigourGatherCD;
		#endregion

		#region m_ArenaOpenTime
		/// <summary>
		/// The open and close times are separate ints. A second pair, m_ArenaOpenTime2 and
		/// m_ArenaCloseTime2, is declared further down with its own flags.
		/// </summary>
		private bool m_isHave_ArenaOpenTime;
		private int m_ArenaOpenTime;
		#endregion

		#region m_ArenaCloseTime
		/// <summary>
		/// Nothing in the declaration keeps the close time after the open time. With open at 10 and
		/// close at 8, the field stores both values unchanged.
		/// </summary>
		private bool m_isHave_ArenaCloseTime;
		private int m_ArenaCloseTime;
		#endregion

		#region m_ArenaProvisionalPlay
		private bool m_isHave_ArenaProvisionalPlay;
		private int m_ArenaProvisionalPlay;
		#endregion

		#region m_CardLoveNeedItem
		/// <summary>
		/// Int item identifier, flagged separately from the invite CD that follows.
		/// </summary>
		private bool m_isHave_CardLoveNeedItem;
		private int m_CardLoveNeedItem;
		#endregion

		#region m_CardLoveInviteCD
		private bool m_isHave_CardLoveInviteCD;
		private int m_CardLoveInviteCD;
		#endregion

		#region m_SoloWaitTime
		private bool m_isHave_SoloWaitTime;
		private int m_SoloWaitTime;
		#endregion

		#region m_IsShareOpen
		/// <summary>
		/// One of many share and open switches. As with all bool pairs, reading only the value
		/// cannot tell false from not supplied.
		/// </summary>
		private bool m_isHave_IsShareOpen;
		private bool m_IsShareOpen;
		#endregion

		#region m_IsOpenRechargeClient
		private bool m_isHave_IsOpenRechargeClient;
		private bool m_IsOpenRechargeClient;
		#endregion

		#region m_RefreshSecretShopCost
		/// <summary>
		/// Int cost, distinct from m_SecretShopRefershYuanBao above, with separate storage and a
		/// separate flag.
		/// </summary>
		private bool m_isHave_RefreshSecretShopCost;
		private int m_RefreshSecretShopCost;
		#endregion

		#region m_IsTutorialRepeatOpen
		private bool m_isHave_IsTutorialRepeatOpen;
		private bool m_IsTutorialRepeatOpen;
		#endregion

		#region m_IsHeroDyeColorOpen
		private bool m_isHave_IsHeroDyeColorOpen;
		private bool m_IsHeroDyeColorOpen;
		#endregion

		#region m_IsCardDyeColorOpen
		private bool m_isHave_IsCardDyeColorOpen;
		private bool m_IsCardDyeColorOpen;
		#endregion

		#region m_IsIntimacyOpen
		private bool m_isHave_IsIntimacyOpen;
		private bool m_IsIntimacyOpen;
		#endregion

		#region m_IsIncubationOpen
		private bool m_isHave_IsIncubationOpen;
		private bool m_IsIncubationOpen;
		#endregion

		#region m_IsFirstChargeOpen
		private bool m_isHave_IsFirstChargeOpen;
		private bool m_IsFirstChargeOpen;
		#endregion

		#region m_IsChargeFundOpen
		private bool m_isHave_IsChargeFundOpen;
		private bool m_IsChargeFundOpen;
		#endregion

		#region m_ArenaWeekYuanBaoPlay
		/// <summary>
		/// Whole-number amount in int range. A negative value is storable, because the field type
		/// does not restrict its sign.
		/// </summary>
		private bool m_isHave_ArenaWeekYuanBaoPlay;
		private int m_ArenaWeekYuanBaoPlay;
		#endregion

		#region m_IsSocialOpen
		private bool m_isHave_IsSocialOpen;
		private bool m_IsSocialOpen;
		#endregion

		#region m_FirstChargeGradeOne
		/// <summary>
		/// The two first-charge grades are independent ints. Neither field relates to the other in
		/// the declaration.
		/// </summary>
		private bool m_isHave_FirstChargeGradeOne;
		private int m_FirstChargeGradeOne;
		#endregion

		#region m_FirstChargeGradeTwo
		private bool m_isHave_FirstChargeGradeTwo;
		private int m_FirstChargeGradeTwo;
		#endregion

		#region m_LevelFundPric
		/// <summary>
		/// The four LevelFund settings (price, level, item id and goods id) are declared as four
		/// pairs. Any of them may be supplied without the rest.
		/// </summary>
		private bool m_isHave_LevelFundPric;
		private int m_LevelFundPric;
		#endregion

		#region m_LevelFundByLevel
		private bool m_isHave_LevelFundByLevel;
		private int m_LevelFundByLevel;
		#endregion

		#region m_LevelFundItemID
		private bool m_isHave_LevelFundItemID;
		private int m_LevelFundItemID;
		#endregion

		#region m_LevelFundGoodsID
		private bool m_isHave_LevelFundGoodsID;
		private int m_LevelFundGoodsID;
		#endregion

		#region m_IsDrawCardOpen_Advance_UP
		/// <summary>
		/// The Advance_UP switch is declared apart from m_IsDrawCardOpen_Advance above, and each
		/// has its own flag.
		/// </summary>
		private bool m_isHave_IsDrawCardOpen_Advance_UP;
		private bool m_IsDrawCardOpen_Advance_UP;
		#endregion

		#region m_DrawCardAdvanceUpNoticeTime
		/// <summary>
		/// The notice, begin and end times are long, so each holds values up to
		/// 9,223,372,036,854,775,807, well beyond the int limit of 2,147,483,647 used by the int
		/// time fields.
		/// </summary>
		private bool m_isHave_DrawCardAdvanceUpNoticeTime;
		private long m_DrawCardAdvanceUpNoticeTime;
		#endregion

		#region m_DrawCardAdvanceUpBeginTime
		/// <summary>
		/// Begin and end are separate pairs, so one may be supplied without the other. A reader
		/// building a time window has to check both flags.
		/// </summary>
		private bool m_isHave_DrawCardAdvanceUpBeginTime;
		private long m_DrawCardAdvanceUpBeginTime;
		#endregion

		#region m_DrawCardAdvanceUpEndTime
		private bool m_isHave_DrawCardAdvanceUpEndTime;
		private long m_DrawCardAdvanceUpEndTime;
		#endregion

		#region m_LoginPlatCoinAddPercent
		/// <summary>
		/// A percent held as float, unlike the int percents above, so fractional values such as 2.5
		/// fit here.
		/// </summary>
		private bool m_isHave_LoginPlatCoinAddPercent;
		private float m_LoginPlatCoinAddPercent;
		#endregion

		#region m_SocialGameID
		private bool m_isHave_SocialGameID;
		private int m_SocialGameID;
		#endregion

		#region m_IsLevelAwardOpen
		private bool m_isHave_IsLevelAwardOpen;
		private bool m_IsLevelAwardOpen;
		#endregion

		#region m_QQSVipCoinAddPercent
		/// <summary>
		/// Float percent like the login one above. It is flagged independently of that field.
		/// </summary>
		private bool m_isHave_QQSVipCoinAddPercent;
		private float m_QQSVipCoinAddPercent;
		#endregion

		#region m_IsActivityDailySignOpen
		/// <summary>
		/// Switch for the daily sign activity. Its begin and end stamps below are long pairs with
		/// their own flags.
		/// </summary>
		private bool m_isHave_IsActivityDailySignOpen;
		private bool m_IsActivityDailySignOpen;
		#endregion

		#region m_ActivityDailySignBeginTime
		/// <summary>
		/// A 64-bit begin stamp. The matching end stamp is the next pair, and nothing in the
		/// declaration orders the two.
		/// </summary>
		private bool m_isHave_ActivityDailySignBeginTime;
		private long m_ActivityDailySignBeginTime;
		#endregion

		#region m_ActivityDailySignEndTime
		private bool m_isHave_ActivityDailySignEndTime;
		private long m_ActivityDailySignEndTime;
		#endregion

		#region m_ActivityDailySignCurSaveMaxNum
		/// <summary>
		/// Three save limits follow: a current limit and two overall limits for Normal and
		/// Recharge. They are unrelated fields, so no ordering is enforced between them.
		/// </summary>
		private bool m_isHave_ActivityDailySignCurSaveMaxNum;
		private int m_ActivityDailySignCurSaveMaxNum;
		#endregion

		#region m_ActivityDailySignAllSaveMaxNum_Normal
		private bool m_isHave_ActivityDailySignAllSaveMaxNum_Normal;
		private int m_ActivityDailySignAllSaveMaxNum_Normal;
		#endregion

		#region m_ActivityDailySignAllSaveMaxNum_Recharge
		private bool m_isHave_ActivityDailySignAllSaveMaxNum_Recharge;
		private int m_ActivityDailySignAllSaveMaxNum_Recharge;
		#endregion

		#region m_IsOpenPatFace
		private bool m_isHave_IsOpenPatFace;
		private bool m_IsOpenPatFace;
		#endregion

		#region m_BattleTimes
		/// <summary>
		/// Count stored as an int. 0 with the flag set is a real supplied zero, while 0 with the
		/// flag clear means unsupplied.
		/// </summary>
		private bool m_isHave_BattleTimes;
		private int m_BattleTimes;
		#endregion

		#region m_IsCollectionCardOpen
		/// <summary>
		/// The collection switches for cards, stars and talismans are three independent pairs.
		/// m_IsCollectionOpen, declared further down, is yet another separate switch.
		/// </summary>
		private bool m_isHave_IsCollectionCardOpen;
		private bool m_IsCollectionCardOpen;
		#endregion

		#region m_IsCollectionStarOpen
		private bool m_isHave_IsCollectionStarOpen;
		private bool m_IsCollectionStarOpen;
		#endregion

		#region m_IsCollectionTalismanOpen
		private bool m_isHave_IsCollectionTalismanOpen;
		private bool m_IsCollectionTalismanOpen;
		#endregion

		#region m_IsExtraAwardOpen
		private bool m_isHave_IsExtraAwardOpen;
		private bool m_IsExtraAwardOpen;
		#endregion

		#region m_IsExchangeShopOpen
		private bool m_isHave_IsExchangeShopOpen;
		private bool m_IsExchangeShopOpen;
		#endregion

		#region m_VigourRecoverInterval
		/// <summary>
		/// Vigour recover interval. It pairs with m_VigourRecoverValue further down, so both flags
		/// matter to a reader combining them.
		/// </summary>
		private bool m_isHave_VigourRecoverInterval;
		private int m_VigourRecoverInterval;
		#endregion

		#region m_IsMSDKQQWXOpen
		private bool m_isHave_IsMSDKQQWXOpen;
		private bool m_IsMSDKQQWXOpen;
		#endregion

		#region m_IsPieceDonateOpen
		/// <summary>
		/// Switch for piece donation. The daily maximum count that follows is a separate int pair.
		/// </summary>
		private bool m_isHave_IsPieceDonateOpen;
		private bool m_IsPieceDonateOpen;
		#endregion

		#region m_PieceDonateMaxCountPerDay
		private bool m_isHave_PieceDonateMaxCountPerDay;
		private int m_PieceDonateMaxCountPerDay;
		#endregion

		#region m_ReputationOverPoint
		private bool m_isHave_ReputationOverPoint;
		private int m_ReputationOverPoint;
		#endregion

		#region m_YardMaxCardNum
		/// <summary>
		/// Card count cap for the yard, held in int range and flagged on its own.
		/// </summary>
		private bool m_isHave_YardMaxCardNum;
		private int m_YardMaxCardNum;
		#endregion

		#region m_IsMonthCardOpen
		private bool m_isHave_IsMonthCardOpen;
		private bool m_IsMonthCardOpen;
		#endregion

		#region m_IsRechargeCardAwardOpen
		private bool m_isHave_IsRechargeCardAwardOpen;
		private bool m_IsRechargeCardAwardOpen;
		#endregion

		#region m_IsOpenHeadFrame
		private bool m_isHave_IsOpenHeadFrame;
		private bool m_IsOpenHeadFrame;
		#endregion

		#region m_GuildShopPriceFactor
		/// <summary>
		/// Float factor. A factor of 1.5 applied to a price of 100 gives 150 only once some reader
		/// performs the multiplication; the field stores just the factor.
		/// </summary>
		private bool m_isHave_GuildShopPriceFactor;
		private float m_GuildShopPriceFactor;
		#endregion

		#region m_IsWeekCardOpen
		private bool m_isHave_IsWeekCardOpen;
		private bool m_IsWeekCardOpen;
		#endregion

		#region m_TeamInviteCD
		private bool m_isHave_TeamInviteCD;
		private int m_TeamInviteCD;
		#endregion

		#region m_IsOpenYuanBao2GoldCoin
		/// <summary>
		/// The switch and the conversion amount below are separate. The amount can be present while
		/// the switch is not, or the other way round.
		/// </summary>
		private bool m_isHave_IsOpenYuanBao2GoldCoin;
		private bool m_IsOpenYuanBao2GoldCoin;
		#endregion

		#region m_YuanBao2GoldCoin
		private bool m_isHave_YuanBao2GoldCoin;
		private int m_YuanBao2GoldCoin;
		#endregion

		#region m_IntimacyUnLockCallCard
		/// <summary>
		/// The intimacy unlock values for the call card and its Relax variant are two int pairs
		/// flagged separately.
		/// </summary>
		private bool m_isHave_IntimacyUnLockCallCard;
		private int m_IntimacyUnLockCallCard;
		#endregion

		#region m_IntimacyUnLockCallCardRelax
		private bool m_isHave_IntimacyUnLockCallCardRelax;
		private int m_IntimacyUnLockCallCardRelax;
		#endregion

		#region m_WorldChatCD
		/// <summary>
		/// The world chat and guild chat CDs are separate int pairs. Each unset flag leaves its CD
		/// at the default 0.
		/// </summary>
		private bool m_isHave_WorldChatCD;
		private int m_WorldChatCD;
		#endregion

		#region m_GuildChatCD
		private bool m_isHave_GuildChatCD;
		private int m_GuildChatCD;
		#endregion

		#region m_SendReqAccountPerSize
		/// <summary>
		/// Size value held as an int. The declaration does not constrain it to be positive.
		/// </summary>
		private bool m_isHave_SendReqAccountPerSize;
		private int m_SendReqAccountPerSize;
		#endregion

		#region m_IsActivityRechargeOpen
		private bool m_isHave_IsActivityRechargeOpen;
		private bool m_IsActivityRechargeOpen;
		#endregion

		#region m_HeroSkillUnLock1
		/// <summary>
		/// Unlock values for skills 1 and 2 are separate pairs rather than a list.
		/// </summary>
		private bool m_isHave_HeroSkillUnLock1;
		private int m_HeroSkillUnLock1;
		#endregion

		#region m_HeroSkillUnLock2
		private bool m_isHave_HeroSkillUnLock2;
		private int m_HeroSkillUnLock2;
		#endregion

		#region m_IsOpenTreasuresShop
		/// <summary>
		/// The treasures shop switch and its duration below each have their own flag.
		/// </summary>
		private bool m_isHave_IsOpenTreasuresShop;
		private bool m_IsOpenTreasuresShop;
		#endregion

		#region m_TreasuresShopDuration
		private bool m_isHave_TreasuresShopDuration;
		private int m_TreasuresShopDuration;
		#endregion

		#region m_GuildApplyMax
		/// <summary>
		/// The three guild apply settings (max, overdue time and one-key CD) are independent pairs.
		/// </summary>
		private bool m_isHave_GuildApplyMax;
		private int m_GuildApplyMax;
		#endregion

		#region m_GuildApplyOverdueTime
		private bool m_isHave_GuildApplyOverdueTime;
		private int m_GuildApplyOverdueTime;
		#endregion

		#region m_GuildApplyOneKeyCD
		private bool m_isHave_GuildApplyOneKeyCD;
		private int m_GuildApplyOneKeyCD;
		#endregion

		#region m_YardOpRecTime
		/// <summary>
		/// Yard operation record time and yard card intimacy are separate int pairs.
		/// </summary>
		private bool m_isHave_YardOpRecTime;
		private int m_YardOpRecTime;
		#endregion

		#region m_YardCardIntimacy
		private bool m_isHave_YardCardIntimacy;
		private int m_YardCardIntimacy;
		#endregion

		#region m_AsyncPVPRefreshCost
		private bool m_isHave_AsyncPVPRefreshCost;
		private int m_AsyncPVPRefreshCost;
		#endregion

		#region m_CardRelaxAnimCD
		private bool m_isHave_CardRelaxAnimCD;
		private int m_CardRelaxAnimCD;
		#endregion

		#region m_VigourRecoverValue
		/// <summary>
		/// Recover value matching m_VigourRecoverInterval above. For example, an interval of 600
		/// with a value of 5 means nothing until both flags are set and a reader combines them.
		/// </summary>
		private bool m_isHave_VigourRecoverValue;
		private int m_VigourRecoverValue;
		#endregion

		#region m_IsGuildOpen
		/// <summary>
		/// The guild switch and the guild scene switch are separate bool pairs, so either can be
		/// supplied without the other.
		/// </summary>
		private bool m_isHave_IsGuildOpen;
		private bool m_IsGuildOpen;
		#endregion

		#region m_IsGuildSceneOpen
		private bool m_isHave_IsGuildSceneOpen;
		private bool m_IsGuildSceneOpen;
		#endregion

		#region m_IsTraitSkillOpen
		private bool m_isHave_IsTraitSkillOpen;
		private bool m_IsTraitSkillOpen;
		#endregion

		#region m_IsSocialSpaceOpen
		private bool m_isHave_IsSocialSpaceOpen;
		private bool m_IsSocialSpaceOpen;
		#endregion

		#region m_TutorialFinishFaceDir
		/// <summary>
		/// Direction held as an int. Which integers map to which facing is not defined by the
		/// declaration.
		/// </summary>
		private bool m_isHave_TutorialFinishFaceDir;
		private int m_TutorialFinishFaceDir;
		#endregion

		#region m_IsOpenHangPiece
		private bool m_isHave_IsOpenHangPiece;
		private bool m_IsOpenHangPiece;
		#endregion

		#region m_ShareQuartzNeedStar
		private bool m_isHave_ShareQuartzNeedStar;
		private int m_ShareQuartzNeedStar;
		#endregion

		#region m_CardAwakeningSkillChangeCost
		private bool m_isHave_CardAwakeningSkillChangeCost;
		private int m_CardAwakeningSkillChangeCost;
		#endregion

		#region m_ArenaOpenTime2
		/// <summary>
		/// The second arena window duplicates the shape of the first, with its own open and close
		/// times and flags.
		/// </summary>
		private bool m_isHave_ArenaOpenTime2;
		private int m_ArenaOpenTime2;
		#endregion

		#region m_ArenaCloseTime2
		private bool m_isHave_ArenaCloseTime2;
		private int m_ArenaCloseTime2;
		#endregion

		#region m_GuildAnswerHour
		/// <summary>
		/// The guild answer start is split into hour and minute ints. A reader forming a clock time
		/// such as 20:30 needs both flags set; with only the hour present, the minute reads its
		/// default 0.
		/// </summary>
		private bool m_isHave_GuildAnswerHour;
		private int m_GuildAnswerHour;
		#endregion

		#region m_GuildAnswerMinute
		private bool m_isHave_GuildAnswerMinute;
		private int m_GuildAnswerMinute;
		#endregion

		#region m_GuildAnswerDelta
		/// <summary>
		/// Delta, wait time and count follow as three more independent int pairs in the guild
		/// answer group.
		/// </summary>
		private bool m_isHave_GuildAnswerDelta;
		private int m_GuildAnswerDelta;
		#endregion

		#region m_GuildAnswerWaitTime
		private bool m_isHave_GuildAnswerWaitTime;
		private int m_GuildAnswerWaitTime;
		#endregion

		#region m_GuildAnswerCount
		private bool m_isHave_GuildAnswerCount;
		private int m_GuildAnswerCount;
		#endregion

		#region m_SpotDiffCopySceneOpen
		/// <summary>
		/// Despite the Open in its name, this is an int, not a bool, so it can carry any integer
		/// value.
		/// </summary>
		private bool m_isHave_SpotDiffCopySceneOpen;
		private int m_SpotDiffCopySceneOpen;
		#endregion

		#region m_SpotDiffRoundCount
		/// <summary>
		/// The spot-diff round count, daily play count, round time and wrong lock time are four
		/// separate pairs.
		/// </summary>
		private bool m_isHave_SpotDiffRoundCount;
		private int m_SpotDiffRoundCount;
		#endregion

		#region m_SpotDiffDayPlayCount
		private bool m_isHave_SpotDiffDayPlayCount;
		private int m_SpotDiffDayPlayCount;
		#endregion

		#region m_SpotDiffRoundTime
		private bool m_isHave_SpotDiffRoundTime;
		private int m_SpotDiffRoundTime;
		#endregion

		#region m_SpotDiffWrongLockTime
		private bool m_isHave_SpotDiffWrongLockTime;
		private int m_SpotDiffWrongLockTime;
		#endregion

		#region m_GuildContributeCount
		private bool m_isHave_GuildContributeCount;
		private int m_GuildContributeCount;
		#endregion

		#region m_IsOpenMonsterFish
		/// <summary>
		/// Switch for the monster fish feature. Its max count is the next pair, and its scene,
		/// start, end and NPC settings come further down.
		/// </summary>
		private bool m_isHave_IsOpenMonsterFish;
		private bool m_IsOpenMonsterFish;
		#endregion

		#region m_MonsterFishMaxCount
		private bool m_isHave_MonsterFishMaxCount;
		private int m_MonsterFishMaxCount;
		#endregion

		#region m_SpotDiffDiffCount
		/// <summary>
		/// The diff count and the scene id are separate int pairs.
		/// </summary>
		private bool m_isHave_SpotDiffDiffCount;
		private int m_SpotDiffDiffCount;
		#endregion

		#region m_SpotDiffCopySceneId
		private bool m_isHave_SpotDiffCopySceneId;
		private int m_SpotDiffCopySceneId;
		#endregion

		#region m_IsCardStarAwardOpen
		private bool m_isHave_IsCardStarAwardOpen;
		private bool m_IsCardStarAwardOpen;
		#endregion

		#region m_OpenAwakenMatCopySceneCostLevel
		/// <summary>
		/// The four cost settings for opening the awaken material scene are separate ints, suffixed
		/// Level, Yao, Ren and Hen, each with its own flag.
		/// </summary>
		private bool m_isHave_OpenAwakenMatCopySceneCostLevel;
		private int m_OpenAwakenMatCopySceneCostLevel;
		#endregion

		#region m_OpenAwakenMatCopySceneCostYao
		private bool m_isHave_OpenAwakenMatCopySceneCostYao;
		private int m_OpenAwakenMatCopySceneCostYao;
		#endregion

		#region m_OpenAwakenMatCopySceneCostRen
		private bool m_isHave_OpenAwakenMatCopySceneCostRen;
		private int m_OpenAwakenMatCopySceneCostRen;
		#endregion

		#region m_OpenAwakenMatCopySceneCostHen
		private bool m_isHave_OpenAwakenMatCopySceneCostHen;
		private int m_OpenAwakenMatCopySceneCostHen;
		#endregion

		#region m_IsStaminaExpStoreOpen
		/// <summary>
		/// Switch for the stamina experience store, held in the three-state flag-and-value form.
		/// </summary>
		private bool m_isHave_IsStaminaExpStoreOpen;
		private bool m_IsStaminaExpStoreOpen;
		#endregion

		#region m_FairTicketItemId
		/// <summary>
		/// The Fair group begins here: the ticket item id, the countdown time and the game time are
		/// int pairs.
		/// </summary>
		private bool m_isHave_FairTicketItemId;
		private int m_FairTicketItemId;
		#endregion

		#region m_FairCountDownTime
		private bool m_isHave_FairCountDownTime;
		private int m_FairCountDownTime;
		#endregion

		#region m_FairGameTime
		private bool m_isHave_FairGameTime;
		private int m_FairGameTime;
		#endregion

		#region m_FairBillTimeMax
		/// <summary>
		/// The Fair bill timings are floats, while the countdown and game times above are ints, so
		/// these can carry fractional values such as 2.5.
		/// </summary>
		private bool m_isHave_FairBillTimeMax;
		private float m_FairBillTimeMax;
		#endregion

		#region m_FairBillChanceTime
		private bool m_isHave_FairBillChanceTime;
		private float m_FairBillChanceTime;
		#endregion

		#region m_FairComboScore
		/// <summary>
		/// The combo score is an int that sits between float timing fields and is flagged
		/// separately from them.
		/// </summary>
		private bool m_isHave_FairComboScore;
		private int m_FairComboScore;
		#endregion

		#region m_FairChangeCardTime
		private bool m_isHave_FairChangeCardTime;
		private float m_FairChangeCardTime;
		#endregion

		#region m_FairMagicBackTime
		private bool m_isHave_FairMagicBackTime;
		private float m_FairMagicBackTime;
		#endregion

		#region m_FairBillProtectTime
		private bool m_isHave_FairBillProtectTime;
		private float m_FairBillProtectTime;
		#endregion

		#region m_MonsterFishCopySceneOpen
		/// <summary>
		/// The monster fish scene, start time and end time are ints. Nothing in the declaration
		/// orders the start before the end.
		/// </summary>
		private bool m_isHave_MonsterFishCopySceneOpen;
		private int m_MonsterFishCopySceneOpen;
		#endregion

		#region m_MonsterFishStartTime
		private bool m_isHave_MonsterFishStartTime;
		private int m_MonsterFishStartTime;
		#endregion

		#region m_MonsterFishEndTime
		private bool m_isHave_MonsterFishEndTime;
		private int m_MonsterFishEndTime;
		#endregion

		#region m_LoanMaxPerDay
		/// <summary>
		/// Daily loan cap. The earn and coin amounts per battle further down are separate pairs.
		/// </summary>
		private bool m_isHave_LoanMaxPerDay;
		private int m_LoanMaxPerDay;
		#endregion

		#region m_MonsterFishNPCId
		private bool m_isHave_MonsterFishNPCId;
		private int m_MonsterFishNPCId;
		#endregion

		#region m_IsRankOpen
		/// <summary>
		/// The rank and screenshot switches are independent bool pairs.
		/// </summary>
		private bool m_isHave_IsRankOpen;
		private bool m_IsRankOpen;
		#endregion

		#region m_IsScreenShotOpen
		private bool m_isHave_IsScreenShotOpen;
		private bool m_IsScreenShotOpen;
		#endregion

		#region m_DailyContinueCircleAddDay
		/// <summary>
		/// An int count of days; its range is that of int.
		/// </summary>
		private bool m_isHave_DailyContinueCircleAddDay;
		private int m_DailyContinueCircleAddDay;
		#endregion

		#region m_FairNoTicketStamina
		/// <summary>
		/// The stamina value and the daily play max for the no-ticket Fair case are two separate
		/// pairs.
		/// </summary>
		private bool m_isHave_FairNoTicketStamina;
		private int m_FairNoTicketStamina;
		#endregion

		#region m_FairNoTicketDayPlayMax
		private bool m_isHave_FairNoTicketDayPlayMax;
		private int m_FairNoTicketDayPlayMax;
		#endregion

		#region m_OpenAwakenMatCopyTeamBattle
		/// <summary>
		/// The team battle switches for the awaken material copy come in plain and Team10 forms.
		/// They are independent bools, so one can be true while the other is false.
		/// </summary>
		private bool m_isHave_OpenAwakenMatCopyTeamBattle;
		private bool m_OpenAwakenMatCopyTeamBattle;
		#endregion

		#region m_OpenAwakenMatCopyTeam10Battle
		private bool m_isHave_OpenAwakenMatCopyTeam10Battle;
		private bool m_OpenAwakenMatCopyTeam10Battle;
		#endregion

		#region m_IsSoulStarCopySceneTeamBattleOpen
		/// <summary>
		/// The soul star copy has the same pair of team battle switches, each flagged on its own.
		/// </summary>
		private bool m_isHave_IsSoulStarCopySceneTeamBattleOpen;
		private bool m_IsSoulStarCopySceneTeamBattleOpen;
		#endregion

		#region m_IsSoulStarCopySceneTeam10BattleOpen
		private bool m_isHave_IsSoulStarCopySceneTeam10BattleOpen;
		private bool m_IsSoulStarCopySceneTeam10BattleOpen;
		#endregion

		#region m_IsLimitedTimeRebateOpen
		/// <summary>
		/// The limited-time and long-time rebate switches are two separate pairs.
		/// </summary>
		private bool m_isHave_IsLimitedTimeRebateOpen;
		private bool m_IsLimitedTimeRebateOpen;
		#endregion

		#region m_IsLongTimeRebateOpen
		private bool m_isHave_IsLongTimeRebateOpen;
		private bool m_IsLongTimeRebateOpen;
		#endregion

		#region m_IsGuildBossTrailOpen
		private bool m_isHave_IsGuildBossTrailOpen;
		private bool m_IsGuildBossTrailOpen;
		#endregion

		#region m_IsCollectionOpen
		private bool m_isHave_IsCollectionOpen;
		private bool m_IsCollectionOpen;
		#endregion

		#region m_LoanEarnPerBattle
		/// <summary>
		/// Earn and coin amounts per battle are two int pairs, independent of m_LoanMaxPerDay
		/// above.
		/// </summary>
		private bool m_isHave_LoanEarnPerBattle;
		private int m_LoanEarnPerBattle;
		#endregion

		#region m_LoanCoinPerBattle
		private bool m_isHave_LoanCoinPerBattle;
		private int m_LoanCoinPerBattle;
		#endregion

		#region m_FairBillComboChanceFactor
		/// <summary>
		/// The combo chance factor and the chance time minimum are floats. Nothing in the
		/// declaration keeps the minimum at or below m_FairBillChanceTime.
		/// </summary>
		private bool m_isHave_FairBillComboChanceFactor;
		private float m_FairBillComboChanceFactor;
		#endregion

		#region m_FairBillChanceTimeMin
		private bool m_isHave_FairBillChanceTimeMin;
		private float m_FairBillChanceTimeMin;
		#endregion

		#region m_IsMeleeOpen
		private bool m_isHave_IsMeleeOpen;
		private bool m_IsMeleeOpen;
		#endregion

		#region m_IsGuildGroupOpen
		private bool m_isHave_IsGuildGroupOpen;
		private bool m_IsGuildGroupOpen;
		#endregion

		#region m_SpotDiffReadyTime
		/// <summary>
		/// The ready time is a float while the countdown below is an int, so only the ready time
		/// can hold a fraction such as 1.5.
		/// </summary>
		private bool m_isHave_SpotDiffReadyTime;
		private float m_SpotDiffReadyTime;
		#endregion

		#region m_SpotDiffCountDownTime
		private bool m_isHave_SpotDiffCountDownTime;
		private int m_SpotDiffCountDownTime;
		#endregion

		#region m_UnlockLevelSummonCard4
		/// <summary>
		/// Unlock levels for summon cards 4 and 5 are separate int pairs.
		/// </summary>
		private bool m_isHave_UnlockLevelSummonCard4;
		private int m_UnlockLevelSummonCard4;
		#endregion

		#region m_UnlockLevelSummonCard5
		private bool m_isHave_UnlockLevelSummonCard5;
		private int m_UnlockLevelSummonCard5;
		#endregion

		#region m_OpenFriendPoint
		/// <summary>
		/// A bool switch named without the Is prefix, in the same three-state pattern as the other
		/// switches.
		/// </summary>
		private bool m_isHave_OpenFriendPoint;
		private bool m_OpenFriendPoint;
		#endregion

		#region m_IsOpenDrawCardLoading
		private bool m_isHave_IsOpenDrawCardLoading;
		private bool m_IsOpenDrawCardLoading;
		#endregion

		#region m_SoundDownloadTiggerMissionId
		/// <summary>
		/// Presence flag for the string below. The string defaults to null, so a reader should
		/// check this flag before dereferencing the value.
		/// </summary>
		private bool m_isHave_SoundDownloadTiggerMissionId;
		/// <summary>
		/// The first of two string settings. It is a reference type, so it stays null until
		/// assigned.
		/// </summary>
		private string m_SoundDownloadTiggerMissionId;
		#endregion

		#region m_YardNotesWonderfulCount
		/// <summary>
		/// The two yard notes values are separate int pairs.
		/// </summary>
		private bool m_isHave_YardNotesWonderfulCount;
		private int m_YardNotesWonderfulCount;
		#endregion

		#region m_YardNotesWondefulDoor
		private bool m_isHave_YardNotesWondefulDoor;
		private int m_YardNotesWondefulDoor;
		#endregion

		#region m_IncubationCardStar
		private bool m_isHave_IncubationCardStar;
		private int m_IncubationCardStar;
		#endregion

		#region m_MonthWineOpen
		/// <summary>
		/// The monthly wine switch, its begin and end stamps, its goods id and its preview id are
		/// separate pairs spread over this section.
		/// </summary>
		private bool m_isHave_MonthWineOpen;
		private bool m_MonthWineOpen;
		#endregion

		#region m_MonthWineBeginTime
		/// <summary>
		/// The begin and end stamps are longs. A reader testing whether a moment falls inside the
		/// window needs both flags set.
		/// </summary>
		private bool m_isHave_MonthWineBeginTime;
		private long m_MonthWineBeginTime;
		#endregion

		#region m_MonthWineEndTime
		private bool m_isHave_MonthWineEndTime;
		private long m_MonthWineEndTime;
		#endregion

		#region m_IsSpotDiffOpen
		private bool m_isHave_IsSpotDiffOpen;
		private bool m_IsSpotDiffOpen;
		#endregion

		#region m_IsMonthActivityOpen
		/// <summary>
		/// The month activity switch and its long begin and end stamps are three independent pairs.
		/// </summary>
		private bool m_isHave_IsMonthActivityOpen;
		private bool m_IsMonthActivityOpen;
		#endregion

		#region m_MonthActivityBeginTime
		private bool m_isHave_MonthActivityBeginTime;
		private long m_MonthActivityBeginTime;
		#endregion

		#region m_MonthActivityEndTime
		private bool m_isHave_MonthActivityEndTime;
		private long m_MonthActivityEndTime;
		#endregion

		#region m_MonthWineGoodsID
		private bool m_isHave_MonthWineGoodsID;
		private int m_MonthWineGoodsID;
		#endregion

		#region m_IsForceClientUpdate
		/// <summary>
		/// Forced update switch. The resource version below is an int pair that can be supplied on
		/// its own.
		/// </summary>
		private bool m_isHave_IsForceClientUpdate;
		private bool m_IsForceClientUpdate;
		#endregion

		#region m_ForceClientUpdateResVersion
		private bool m_isHave_ForceClientUpdateResVersion;
		private int m_ForceClientUpdateResVersion;
		#endregion

		#region m_FriendNumMax
		/// <summary>
		/// Friend count cap in int range, flagged independently.
		/// </summary>
		private bool m_isHave_FriendNumMax;
		private int m_FriendNumMax;
		#endregion

		#region m_MonthWineDropPreviewId
		private bool m_isHave_MonthWineDropPreviewId;
		private int m_MonthWineDropPreviewId;
		#endregion

		#region m_bOrbmentOpen
		/// <summary>
		/// A bool switch with a b prefix. It follows the same flag-and-value pattern.
		/// </summary>
		private bool m_isHave_bOrbmentOpen;
		private bool m_bOrbmentOpen;
		#endregion

		#region m_IsOpenArenaChat
		private bool m_isHave_IsOpenArenaChat;
		private bool m_IsOpenArenaChat;
		#endregion

		#region m_IsOpenTitle
		/// <summary>
		/// The title settings that follow (switch, level, force display switch, forced id, and long
		/// begin and end stamps) are all separate pairs.
		/// </summary>
		private bool m_isHave_IsOpenTitle;
		private bool m_IsOpenTitle;
		#endregion

		#region m_OpenTitleLevel
		private bool m_isHave_OpenTitleLevel;
		private int m_OpenTitleLevel;
		#endregion

		#region m_IsForceDisplayTitle
		private bool m_isHave_IsForceDisplayTitle;
		private bool m_IsForceDisplayTitle;
		#endregion

		#region m_ForceTitleId
		private bool m_isHave_ForceTitleId;
		private int m_ForceTitleId;
		#endregion

		#region m_ForceDisplayTitleBeginTime
		/// <summary>
		/// The forced display window's begin and end are longs. Nothing in the declaration orders
		/// them or makes one require the other.
		/// </summary>
		private bool m_isHave_ForceDisplayTitleBeginTime;
		private long m_ForceDisplayTitleBeginTime;
		#endregion

		#region m_ForceDisplayTitleEndTime
		private bool m_isHave_ForceDisplayTitleEndTime;
		private long m_ForceDisplayTitleEndTime;
		#endregion

		#region m_IsSoulstarCopyAssistantOpen
		/// <summary>
		/// The copy assistant settings (switch, consume, fail max, times and max per) are
		/// independent pairs.
		/// </summary>
		private bool m_isHave_IsSoulstarCopyAssistantOpen;
		private bool m_IsSoulstarCopyAssistantOpen;
		#endregion

		#region m_NewCopyAssistantConsume
		private bool m_isHave_NewCopyAssistantConsume;
		private int m_NewCopyAssistantConsume;
		#endregion

		#region m_NewCopyAssistantBattleFailMax
		private bool m_isHave_NewCopyAssistantBattleFailMax;
		private int m_NewCopyAssistantBattleFailMax;
		#endregion

		#region m_NewCopyAssistantTimes
		private bool m_isHave_NewCopyAssistantTimes;
		private int m_NewCopyAssistantTimes;
		#endregion

		#region m_NewCopyAssistantMaxPer
		private bool m_isHave_NewCopyAssistantMaxPer;
		private int m_NewCopyAssistantMaxPer;
		#endregion

		#region m_GuildBossTrailStamina
		/// <summary>
		/// Stamina value for the guild boss trail as a plain int pair.
		/// </summary>
		private bool m_isHave_GuildBossTrailStamina;
		private int m_GuildBossTrailStamina;
		#endregion

		#region m_IsAwakenCopyAssistantOpen
		private bool m_isHave_IsAwakenCopyAssistantOpen;
		private bool m_IsAwakenCopyAssistantOpen;
		#endregion

		#region m_IsOfflineMissionOpen
		private bool m_isHave_IsOfflineMissionOpen;
		private bool m_IsOfflineMissionOpen;
		#endregion

		#region m_OfflineMissionCardUpRate
		/// <summary>
		/// Float rate, the one fractional value in the offline mission group. The refresh interval
		/// below is an int.
		/// </summary>
		private bool m_isHave_OfflineMissionCardUpRate;
		private float m_OfflineMissionCardUpRate;
		#endregion

		#region m_OfflineMissionRefreshInterval
		private bool m_isHave_OfflineMissionRefreshInterval;
		private int m_OfflineMissionRefreshInterval;
		#endregion

		#region m_SoundDownloadPreviewId
		private bool m_isHave_SoundDownloadPreviewId;
		private int m_SoundDownloadPreviewId;
		#endregion

		#region m_IsOpenSubscription
		/// <summary>
		/// The subscription switch and its goods id are separate. A second switch,
		/// m_IsOpenSubScribe, is declared further down as an unrelated pair.
		/// </summary>
		private bool m_isHave_IsOpenSubscription;
		private bool m_IsOpenSubscription;
		#endregion

		#region m_SubscriptionGoodsID
		private bool m_isHave_SubscriptionGoodsID;
		private int m_SubscriptionGoodsID;
		#endregion

		#region m_QuartzStoneAdd
		private bool m_isHave_QuartzStoneAdd;
		private int m_QuartzStoneAdd;
		#endregion

		#region m_IsOpenLottery
		/// <summary>
		/// The lottery and replacement switches are separate bool pairs.
		/// </summary>
		private bool m_isHave_IsOpenLottery;
		private bool m_IsOpenLottery;
		#endregion

		#region m_IsReplacement
		private bool m_isHave_IsReplacement;
		private bool m_IsReplacement;
		#endregion

		#region m_IsOpenBlessBag
		/// <summary>
		/// The bless bag switch, its int phase and its long start and end dates form four
		/// independent pairs.
		/// </summary>
		private bool m_isHave_IsOpenBlessBag;
		private bool m_IsOpenBlessBag;
		#endregion

		#region m_BlessBagPhase
		private bool m_isHave_BlessBagPhase;
		private int m_BlessBagPhase;
		#endregion

		#region m_BlessBagStartDate
		private bool m_isHave_BlessBagStartDate;
		private long m_BlessBagStartDate;
		#endregion

		#region m_BlessBagEndDate
		private bool m_isHave_BlessBagEndDate;
		private long m_BlessBagEndDate;
		#endregion

		#region m_IsDefenderOpen
		/// <summary>
		/// The defender group starts here. Its cost, start, end, day range and ready time are ints,
		/// each flagged separately, and more defender values appear further down.
		/// </summary>
		private bool m_isHave_IsDefenderOpen;
		private bool m_IsDefenderOpen;
		#endregion

		#region m_DefenderCostGuildGold
		private bool m_isHave_DefenderCostGuildGold;
		private int m_DefenderCostGuildGold;
		#endregion

		#region m_DefenderStartTime
		/// <summary>
		/// Start and end are ints. Nothing in the declaration keeps start at or below end; start 20
		/// and end 18 are both storable.
		/// </summary>
		private bool m_isHave_DefenderStartTime;
		private int m_DefenderStartTime;
		#endregion

		#region m_DefenderEndTime
		private bool m_isHave_DefenderEndTime;
		private int m_DefenderEndTime;
		#endregion

		#region m_DefenderOpenDayRange
		private bool m_isHave_DefenderOpenDayRange;
		private int m_DefenderOpenDayRange;
		#endregion

		#region m_DefenderStartReadyTime
		private bool m_isHave_DefenderStartReadyTime;
		private int m_DefenderStartReadyTime;
		#endregion

		#region m_IsOpenCardCosply
		/// <summary>
		/// The card cosplay switch, item id and choose-role CD are three pairs.
		/// </summary>
		private bool m_isHave_IsOpenCardCosply;
		private bool m_IsOpenCardCosply;
		#endregion

		#region m_CosplyItemId
		private bool m_isHave_CosplyItemId;
		private int m_CosplyItemId;
		#endregion

		#region m_CosplyChooseRoleCD
		private bool m_isHave_CosplyChooseRoleCD;
		private int m_CosplyChooseRoleCD;
		#endregion

		#region m_IsOpenluckemperor
		/// <summary>
		/// The start time and duration here are ints. The start and end dates declared further down
		/// are a separate int pair.
		/// </summary>
		private bool m_isHave_IsOpenluckemperor;
		private bool m_IsOpenluckemperor;
		#endregion

		#region m_LuckemperorAwardStartTime
		private bool m_isHave_LuckemperorAwardStartTime;
		private int m_LuckemperorAwardStartTime;
		#endregion

		#region m_LuckemperorAwardDurationTime
		private bool m_isHave_LuckemperorAwardDurationTime;
		private int m_LuckemperorAwardDurationTime;
		#endregion

		#region m_AreaId
		/// <summary>
		/// The area, platform and partition identifiers are three independent int pairs.
		/// </summary>
		private bool m_isHave_AreaId;
		private int m_AreaId;
		#endregion

		#region m_PlatId
		private bool m_isHave_PlatId;
		private int m_PlatId;
		#endregion

		#region m_Partition
		private bool m_isHave_Partition;
		private int m_Partition;
		#endregion

		#region m_GuildOwnerTitleId
		/// <summary>
		/// Int title id for the guild owner, flagged on its own.
		/// </summary>
		private bool m_isHave_GuildOwnerTitleId;
		private int m_GuildOwnerTitleId;
		#endregion

		#region m_DrawCardUpAwardOpen
		private bool m_isHave_DrawCardUpAwardOpen;
		private bool m_DrawCardUpAwardOpen;
		#endregion

		#region m_DefenderCollectCostTime
		/// <summary>
		/// The defender collect cost time and stage 1 time continue the defender settings as
		/// separate pairs.
		/// </summary>
		private bool m_isHave_DefenderCollectCostTime;
		private int m_DefenderCollectCostTime;
		#endregion

		#region m_DefenderStage1Time
		private bool m_isHave_DefenderStage1Time;
		private int m_DefenderStage1Time;
		#endregion

		#region m_QQWXFriendRankSize
		/// <summary>
		/// The friend rank size and expire time are two int pairs.
		/// </summary>
		private bool m_isHave_QQWXFriendRankSize;
		private int m_QQWXFriendRankSize;
		#endregion

		#region m_QQWXFriendRankExpireTime
		private bool m_isHave_QQWXFriendRankExpireTime;
		private int m_QQWXFriendRankExpireTime;
		#endregion

		#region m_IsBombOpen
		/// <summary>
		/// Switch for the bomb mode. The many bomb settings after it, from scene and timing to HP,
		/// radii, disposal, scores and map bounds, each have their own flag.
		/// </summary>
		private bool m_isHave_IsBombOpen;
		private bool m_IsBombOpen;
		#endregion

		#region m_BombCopySceneOpen
		private bool m_isHave_BombCopySceneOpen;
		private int m_BombCopySceneOpen;
		#endregion

		#region m_BombReadyTime
		private bool m_isHave_BombReadyTime;
		private int m_BombReadyTime;
		#endregion

		#region m_BombPlayerHp
		private bool m_isHave_BombPlayerHp;
		private int m_BombPlayerHp;
		#endregion

		#region m_BombRadiusSmall
		/// <summary>
		/// Small and big radius are separate ints. Nothing in the declaration keeps the small one
		/// below the big one.
		/// </summary>
		private bool m_isHave_BombRadiusSmall;
		private int m_BombRadiusSmall;
		#endregion

		#region m_BombRadiusBig
		private bool m_isHave_BombRadiusBig;
		private int m_BombRadiusBig;
		#endregion

		#region m_BombDisposalTime
		private bool m_isHave_BombDisposalTime;
		private int m_BombDisposalTime;
		#endregion

		#region m_BombDisposalOpTime
		private bool m_isHave_BombDisposalOpTime;
		private int m_BombDisposalOpTime;
		#endregion

		#region m_BombDisposalDist
		/// <summary>
		/// Disposal distance is a float, while the disposal times above are ints.
		/// </summary>
		private bool m_isHave_BombDisposalDist;
		private float m_BombDisposalDist;
		#endregion

		#region m_BombScoreFactorDisposal
		/// <summary>
		/// The disposal and time score factors are int pairs, independent of each other.
		/// </summary>
		private bool m_isHave_BombScoreFactorDisposal;
		private int m_BombScoreFactorDisposal;
		#endregion

		#region m_BombScoreFactorTime
		private bool m_isHave_BombScoreFactorTime;
		private int m_BombScoreFactorTime;
		#endregion

		#region m_BombMapMinX
		/// <summary>
		/// The map bounds are four int pairs covering the X and Z axes only. With MinX -50 and MaxX
		/// 50, the span is 100, but only once both flags are set; nothing orders min below max.
		/// </summary>
		private bool m_isHave_BombMapMinX;
		private int m_BombMapMinX;
		#endregion

		#region m_BombMapMaxX
		private bool m_isHave_BombMapMaxX;
		private int m_BombMapMaxX;
		#endregion

		#region m_BombMapMinZ
		private bool m_isHave_BombMapMinZ;
		private int m_BombMapMinZ;
		#endregion

		#region m_BombMapMaxZ
		private bool m_isHave_BombMapMaxZ;
		private int m_BombMapMaxZ;
		#endregion

		#region m_BombMaxAwardTime
		/// <summary>
		/// Max award time, the last int in this bomb block. The stun time and member count appear
		/// further down.
		/// </summary>
		private bool m_isHave_BombMaxAwardTime;
		private int m_BombMaxAwardTime;
		#endregion

		#region m_EnableWrapListAsyncRefresh
		/// <summary>
		/// The two async toggles, wrap-list refresh and NPC creation, are bool pairs like the
		/// feature switches.
		/// </summary>
		private bool m_isHave_EnableWrapListAsyncRefresh;
		private bool m_EnableWrapListAsyncRefresh;
		#endregion

		#region m_EnableNpcAsyncCreate
		private bool m_isHave_EnableNpcAsyncCreate;
		private bool m_EnableNpcAsyncCreate;
		#endregion

		#region m_DefenderBossChallengeCD
		/// <summary>
		/// A CD for the defender boss challenge as an int pair.
		/// </summary>
		private bool m_isHave_DefenderBossChallengeCD;
		private int m_DefenderBossChallengeCD;
		#endregion

		#region m_IsOpenSoundDownload
		/// <summary>
		/// The sound download switch is separate from the preview id and mission id string declared
		/// earlier.
		/// </summary>
		private bool m_isHave_IsOpenSoundDownload;
		private bool m_IsOpenSoundDownload;
		#endregion

		#region m_IsOpenFriendsHelp
		/// <summary>
		/// The friends help switch and its preview id start a group. Its begin and end stamps and
		/// its trigger counts appear further down.
		/// </summary>
		private bool m_isHave_IsOpenFriendsHelp;
		private bool m_IsOpenFriendsHelp;
		#endregion

		#region m_FriendsHelpAllPreviewId
		private bool m_isHave_FriendsHelpAllPreviewId;
		private int m_FriendsHelpAllPreviewId;
		#endregion

		#region m_IncubationCardId
		/// <summary>
		/// Int card id for incubation, flagged independently of m_IsIncubationOpen above.
		/// </summary>
		private bool m_isHave_IncubationCardId;
		private int m_IncubationCardId;
		#endregion

		#region m_IsOpenCloudSummon
		/// <summary>
		/// The cloud summon switch with long begin and end stamps. A second long window,
		/// OpenServiceBegin and OpenServiceEnd, is declared further down.
		/// </summary>
		private bool m_isHave_IsOpenCloudSummon;
		private bool m_IsOpenCloudSummon;
		#endregion

		#region m_CloudSummonBeginTime
		private bool m_isHave_CloudSummonBeginTime;
		private long m_CloudSummonBeginTime;
		#endregion

		#region m_CloudSummonEndTime
		private bool m_isHave_CloudSummonEndTime;
		private long m_CloudSummonEndTime;
		#endregion

		#region m_DrawCardTeamOpenTime
		/// <summary>
		/// An int time for the team draw, separate from the long stamps used by other draw windows.
		/// </summary>
		private bool m_isHave_DrawCardTeamOpenTime;
		private int m_DrawCardTeamOpenTime;
		#endregion

		#region m_IsOpenInstallChannelLimit
		/// <summary>
		/// The install channel limit, subscribe and credit switches are three separate pairs.
		/// </summary>
		private bool m_isHave_IsOpenInstallChannelLimit;
		private bool m_IsOpenInstallChannelLimit;
		#endregion

		#region m_IsOpenSubScribe
		private bool m_isHave_IsOpenSubScribe;
		private bool m_IsOpenSubScribe;
		#endregion

		#region m_IsOpenCredit
		private bool m_isHave_IsOpenCredit;
		private bool m_IsOpenCredit;
		#endregion

		#region m_BombSceneOffsetX
		/// <summary>
		/// The scene offsets are floats over X, Y and Z, while the map bounds above use int X and Z
		/// only.
		/// </summary>
		private bool m_isHave_BombSceneOffsetX;
		private float m_BombSceneOffsetX;
		#endregion

		#region m_BombSceneOffsetY
		private bool m_isHave_BombSceneOffsetY;
		private float m_BombSceneOffsetY;
		#endregion

		#region m_BombSceneOffsetZ
		private bool m_isHave_BombSceneOffsetZ;
		private float m_BombSceneOffsetZ;
		#endregion

		#region m_FriendsHelpBeginTime
		/// <summary>
		/// The friends help window is a pair of long stamps, each flagged on its own.
		/// </summary>
		private bool m_isHave_FriendsHelpBeginTime;
		private long m_FriendsHelpBeginTime;
		#endregion

		#region m_FriendsHelpEndTime
		private bool m_isHave_FriendsHelpEndTime;
		private long m_FriendsHelpEndTime;
		#endregion

		#region m_FriendsHelpTdBuyStaminaTimes
		/// <summary>
		/// The four friends help counts (buy times, stamina trigger times, soul fail times and soul
		/// trigger times) are independent int pairs.
		/// </summary>
		private bool m_isHave_FriendsHelpTdBuyStaminaTimes;
		private int m_FriendsHelpTdBuyStaminaTimes;
		#endregion

		#region m_FriendsHelpTdStaminaCanTriggerTimes
		private bool m_isHave_FriendsHelpTdStaminaCanTriggerTimes;
		private int m_FriendsHelpTdStaminaCanTriggerTimes;
		#endregion

		#region m_FriendsHelpSoulFailTimes
		private bool m_isHave_FriendsHelpSoulFailTimes;
		private int m_FriendsHelpSoulFailTimes;
		#endregion

		#region m_FriendsHelpTdSoulCanTriggerTimes
		private bool m_isHave_FriendsHelpTdSoulCanTriggerTimes;
		private int m_FriendsHelpTdSoulCanTriggerTimes;
		#endregion

		#region m_DefenderMonsterAttackDamage
		/// <summary>
		/// The defender damage values for monster and elite, attack and explode, and boss are
		/// separate int pairs.
		/// </summary>
		private bool m_isHave_DefenderMonsterAttackDamage;
		private int m_DefenderMonsterAttackDamage;
		#endregion

		#region m_DefenderEliteAttackDamage
		private bool m_isHave_DefenderEliteAttackDamage;
		private int m_DefenderEliteAttackDamage;
		#endregion

		#region m_DefenderMonsterExplodeDamage
		private bool m_isHave_DefenderMonsterExplodeDamage;
		private int m_DefenderMonsterExplodeDamage;
		#endregion

		#region m_DefenderEliteExplodeDamage
		private bool m_isHave_DefenderEliteExplodeDamage;
		private int m_DefenderEliteExplodeDamage;
		#endregion

		#region m_DefenderBossAttackDamage
		private bool m_isHave_DefenderBossAttackDamage;
		private int m_DefenderBossAttackDamage;
		#endregion

		#region m_DefenderBossBattleFuryRound
		/// <summary>
		/// Round count for the boss fury phase as a plain int pair.
		/// </summary>
		private bool m_isHave_DefenderBossBattleFuryRound;
		private int m_DefenderBossBattleFuryRound;
		#endregion

		#region m_CloudSummonOpenServiceBegin
		/// <summary>
		/// The second cloud summon window uses long begin and end stamps, independent of the first.
		/// </summary>
		private bool m_isHave_CloudSummonOpenServiceBegin;
		private long m_CloudSummonOpenServiceBegin;
		#endregion

		#region m_CloudSummonOpenServiceEnd
		private bool m_isHave_CloudSummonOpenServiceEnd;
		private long m_CloudSummonOpenServiceEnd;
		#endregion

		#region m_BombMemberCnt
		/// <summary>
		/// The bomb member count sits apart from the earlier bomb block and is flagged on its own.
		/// </summary>
		private bool m_isHave_BombMemberCnt;
		private int m_BombMemberCnt;
		#endregion

		#region m_IsOpenGiftCenter
		/// <summary>
		/// A run of platform and social switches follows. Each is a three-state bool pair.
		/// </summary>
		private bool m_isHave_IsOpenGiftCenter;
		private bool m_IsOpenGiftCenter;
		#endregion

		#region m_IsOpenIntegration
		private bool m_isHave_IsOpenIntegration;
		private bool m_IsOpenIntegration;
		#endregion

		#region m_IsOpenGameLine
		private bool m_isHave_IsOpenGameLine;
		private bool m_IsOpenGameLine;
		#endregion

		#region m_IsOpenWXVideo
		private bool m_isHave_IsOpenWXVideo;
		private bool m_IsOpenWXVideo;
		#endregion

		#region m_IsOpenBuluo
		private bool m_isHave_IsOpenBuluo;
		private bool m_IsOpenBuluo;
		#endregion

		#region m_IsOpenHeartVip
		private bool m_isHave_IsOpenHeartVip;
		private bool m_IsOpenHeartVip;
		#endregion

		#region m_IsOpenQQESports
		private bool m_isHave_IsOpenQQESports;
		private bool m_IsOpenQQESports;
		#endregion

		#region m_IsOpenSpecialFlow
		private bool m_isHave_IsOpenSpecialFlow;
		private bool m_IsOpenSpecialFlow;
		#endregion

		#region m_IsOpenFreeFlow
		private bool m_isHave_IsOpenFreeFlow;
		private bool m_IsOpenFreeFlow;
		#endregion

		#region m_IsOpenProtectGrow
		private bool m_isHave_IsOpenProtectGrow;
		private bool m_IsOpenProtectGrow;
		#endregion

		#region m_IsOpenSharePacket
		/// <summary>
		/// Despite the Is prefix, this value is an int. Readers compare it as a number rather than
		/// use it directly as a bool condition.
		/// </summary>
		private bool m_isHave_IsOpenSharePacket;
		private int m_IsOpenSharePacket;
		#endregion

		#region m_IsOpenCommunity
		private bool m_isHave_IsOpenCommunity;
		private bool m_IsOpenCommunity;
		#endregion

		#region m_IsOpenCDKEY
		private bool m_isHave_IsOpenCDKEY;
		private bool m_IsOpenCDKEY;
		#endregion

		#region m_OpenTeamFriendInviteQQWX
		private bool m_isHave_OpenTeamFriendInviteQQWX;
		private bool m_OpenTeamFriendInviteQQWX;
		#endregion

		#region m_IsDrawCardBubbleOpen
		private bool m_isHave_IsDrawCardBubbleOpen;
		private bool m_IsDrawCardBubbleOpen;
		#endregion

		#region m_IsOpenPandoraShop
		private bool m_isHave_IsOpenPandoraShop;
		private bool m_IsOpenPandoraShop;
		#endregion

		#region m_IsOpenAddQQFriend
		private bool m_isHave_IsOpenAddQQFriend;
		private bool m_IsOpenAddQQFriend;
		#endregion

		#region m_IsShareToSinaWeiBoOpen
		private bool m_isHave_IsShareToSinaWeiBoOpen;
		private bool m_IsShareToSinaWeiBoOpen;
		#endregion

		#region m_IsOpenWXGameCenter
		private bool m_isHave_IsOpenWXGameCenter;
		private bool m_IsOpenWXGameCenter;
		#endregion

		#region m_IsOpenluckemperorShare
		/// <summary>
		/// The luckemperor share switch is separate from m_IsOpenluckemperor above.
		/// </summary>
		private bool m_isHave_IsOpenluckemperorShare;
		private bool m_IsOpenluckemperorShare;
		#endregion

		#region m_LuckemperorStartDate
		/// <summary>
		/// The start and end dates are ints, not the longs used by most other date windows, so each
		/// is capped at 2,147,483,647.
		/// </summary>
		private bool m_isHave_LuckemperorStartDate;
		private int m_LuckemperorStartDate;
		#endregion

		#region m_LuckemperorEndDate
		private bool m_isHave_LuckemperorEndDate;
		private int m_LuckemperorEndDate;
		#endregion

		#region m_IsAROpen
		/// <summary>
		/// The AR and pre-role switches are separate bool pairs.
		/// </summary>
		private bool m_isHave_IsAROpen;
		private bool m_IsAROpen;
		#endregion

		#region m_IsOpenPreRole
		private bool m_isHave_IsOpenPreRole;
		private bool m_IsOpenPreRole;
		#endregion

		#region m_RichmanBeginDate
		/// <summary>
		/// The Richman begin and end dates are longs. The dice item id and final cell id below are
		/// int pairs.
		/// </summary>
		private bool m_isHave_RichmanBeginDate;
		private long m_RichmanBeginDate;
		#endregion

		#region m_RichmanEndDate
		private bool m_isHave_RichmanEndDate;
		private long m_RichmanEndDate;
		#endregion

		#region m_BombStunTime
		/// <summary>
		/// Stun time for the bomb mode, declared away from the other bomb settings but following
		/// the same pattern.
		/// </summary>
		private bool m_isHave_BombStunTime;
		private int m_BombStunTime;
		#endregion

		#region m_RichmanDiceItemId
		private bool m_isHave_RichmanDiceItemId;
		private int m_RichmanDiceItemId;
		#endregion

		#region m_RichmanFinalCellId
		private bool m_isHave_RichmanFinalCellId;
		private int m_RichmanFinalCellId;
		#endregion

		#region m_IsOpenDrawCardIosComment
		/// <summary>
		/// The iOS comment switch for drawing cards is a separate pair.
		/// </summary>
		private bool m_isHave_IsOpenDrawCardIosComment;
		private bool m_IsOpenDrawCardIosComment;
		#endregion

		#region m_IsOpenWelfareShare
		/// <summary>
		/// The welfare share switch, its level, and its long begin and end times are four pairs.
		/// </summary>
		private bool m_isHave_IsOpenWelfareShare;
		private bool m_IsOpenWelfareShare;
		#endregion

		#region m_OpenWelfareShareLevel
		private bool m_isHave_OpenWelfareShareLevel;
		private int m_OpenWelfareShareLevel;
		#endregion

		#region m_WelfareShareBeginTime
		private bool m_isHave_WelfareShareBeginTime;
		private long m_WelfareShareBeginTime;
		#endregion

		#region m_WelfareShareEndTime
		private bool m_isHave_WelfareShareEndTime;
		private long m_WelfareShareEndTime;
		#endregion

		#region m_IsOpenSugarCruise
		/// <summary>
		/// The Sugar Cruise group starts here: the switch, an int version, long begin and end
		/// stamps, then four int settings, each flagged.
		/// </summary>
		private bool m_isHave_IsOpenSugarCruise;
		private bool m_IsOpenSugarCruise;
		#endregion

		#region m_SugarCruiseVersion
		private bool m_isHave_SugarCruiseVersion;
		private int m_SugarCruiseVersion;
		#endregion

		#region m_SugarCruiseBeginTime
		private bool m_isHave_SugarCruiseBeginTime;
		private long m_SugarCruiseBeginTime;
		#endregion

		#region m_SugarCruiseEndTime
		private bool m_isHave_SugarCruiseEndTime;
		private long m_SugarCruiseEndTime;
		#endregion

		#region m_SugarCruiseMilepostAwardDrop
		/// <summary>
		/// The milestone award drop and the need count are separate int pairs. The milestone
		/// preview drop id is declared further down.
		/// </summary>
		private bool m_isHave_SugarCruiseMilepostAwardDrop;
		private int m_SugarCruiseMilepostAwardDrop;
		#endregion

		#region m_SugarCruiseMilepostNeedNum
		private bool m_isHave_SugarCruiseMilepostNeedNum;
		private int m_SugarCruiseMilepostNeedNum;
		#endregion

		#region m_SugarCruiseDailyTaskNum
		private bool m_isHave_SugarCruiseDailyTaskNum;
		private int m_SugarCruiseDailyTaskNum;
		#endregion

		#region m_SugarCruiseNeedMateriaNum
		private bool m_isHave_SugarCruiseNeedMateriaNum;
		private int m_SugarCruiseNeedMateriaNum;
		#endregion

		#region m_IsStarSoulAdvOpen
		/// <summary>
		/// The star soul and celebration switches are separate pairs.
		/// </summary>
		private bool m_isHave_IsStarSoulAdvOpen;
		private bool m_IsStarSoulAdvOpen;
		#endregion

		#region m_IsOpenCelebration
		private bool m_isHave_IsOpenCelebration;
		private bool m_IsOpenCelebration;
		#endregion

		#region m_ReCallBeginTime
		/// <summary>
		/// The ReCall begin and end stamps are longs, while m_RegressionEndTime below is an int, so
		/// the two end times are held at different widths.
		/// </summary>
		private bool m_isHave_ReCallBeginTime;
		private long m_ReCallBeginTime;
		#endregion

		#region m_ReCallEndTime
		private bool m_isHave_ReCallEndTime;
		private long m_ReCallEndTime;
		#endregion

		#region m_IsOpenReCall
		private bool m_isHave_IsOpenReCall;
		private bool m_IsOpenReCall;
		#endregion

		#region m_IsOpenRegression
		private bool m_isHave_IsOpenRegression;
		private bool m_IsOpenRegression;
		#endregion

		#region m_RegressionEndTime
		private bool m_isHave_RegressionEndTime;
		private int m_RegressionEndTime;
		#endregion

		#region m_IsOpenMonthPoem
		/// <summary>
		/// The month poem switch, its level, its long begin and end stamps and its goods id are
		/// independent pairs.
		/// </summary>
		private bool m_isHave_IsOpenMonthPoem;
		private bool m_IsOpenMonthPoem;
		#endregion

		#region m_OpenMonthPoemLevel
		private bool m_isHave_OpenMonthPoemLevel;
		private int m_OpenMonthPoemLevel;
		#endregion

		#region m_MonthPoemBeginTime
		private bool m_isHave_MonthPoemBeginTime;
		private long m_MonthPoemBeginTime;
		#endregion

		#region m_MonthPoemEndTime
		private bool m_isHave_MonthPoemEndTime;
		private long m_MonthPoemEndTime;
		#endregion

		#region m_MonthPoemGoodsID
		private bool m_isHave_MonthPoemGoodsID;
		private int m_MonthPoemGoodsID;
		#endregion

		#region m_RoguelikeFloorMax
		/// <summary>
		/// The Roguelike group: floor max, road count, bag sizes, health values and skill level,
		/// each an int pair.
		/// </summary>
		private bool m_isHave_RoguelikeFloorMax;
		private int m_RoguelikeFloorMax;
		#endregion

		#region m_RoguelikeRoadCount
		private bool m_isHave_RoguelikeRoadCount;
		private int m_RoguelikeRoadCount;
		#endregion

		#region m_RoguelikeCardBagSize
		private bool m_isHave_RoguelikeCardBagSize;
		private int m_RoguelikeCardBagSize;
		#endregion

		#region m_RoguelikeBattleFailDecHealth
		private bool m_isHave_RoguelikeBattleFailDecHealth;
		private int m_RoguelikeBattleFailDecHealth;
		#endregion

		#region m_RoguelikeEquipBagSize
		private bool m_isHave_RoguelikeEquipBagSize;
		private int m_RoguelikeEquipBagSize;
		#endregion

		#region m_RoguelikeCardAwakenCost1
		/// <summary>
		/// Awaken costs 1 to 3 are three separate pairs rather than an array.
		/// </summary>
		private bool m_isHave_RoguelikeCardAwakenCost1;
		private int m_RoguelikeCardAwakenCost1;
		#endregion

		#region m_RoguelikeCardAwakenCost2
		private bool m_isHave_RoguelikeCardAwakenCost2;
		private int m_RoguelikeCardAwakenCost2;
		#endregion

		#region m_RoguelikeCardAwakenCost3
		private bool m_isHave_RoguelikeCardAwakenCost3;
		private int m_RoguelikeCardAwakenCost3;
		#endregion

		#region m_RoguelikeBattleHealthReq
		private bool m_isHave_RoguelikeBattleHealthReq;
		private int m_RoguelikeBattleHealthReq;
		#endregion

		#region m_RoguelikeCardSkillLevel
		private bool m_isHave_RoguelikeCardSkillLevel;
		private int m_RoguelikeCardSkillLevel;
		#endregion

		#region m_ReCallLapsedDay
		/// <summary>
		/// Lapsed day count for ReCall, independent of m_ReCallMax and m_ReCallFriendLapsed
		/// declared nearby.
		/// </summary>
		private bool m_isHave_ReCallLapsedDay;
		private int m_ReCallLapsedDay;
		#endregion

		#region m_MonthPoemPreviewIds
		/// <summary>
		/// Presence flag for the second string setting. The value stays null until assigned.
		/// </summary>
		private bool m_isHave_MonthPoemPreviewIds;
		/// <summary>
		/// A single string rather than a list. Any structure inside it is for the reading code to
		/// interpret.
		/// </summary>
		private string m_MonthPoemPreviewIds;
		#endregion

		#region m_ReCallMax
		private bool m_isHave_ReCallMax;
		private int m_ReCallMax;
		#endregion

		#region m_RegressionDropPreviewID
		/// <summary>
		/// The regression preview id and drop id are two int pairs.
		/// </summary>
		private bool m_isHave_RegressionDropPreviewID;
		private int m_RegressionDropPreviewID;
		#endregion

		#region m_RegressionDropID
		private bool m_isHave_RegressionDropID;
		private int m_RegressionDropID;
		#endregion

		#region m_ProtectCarrotOpen
		/// <summary>
		/// The protect carrot switch, drop id, and long begin and end stamps are separate pairs.
		/// </summary>
		private bool m_isHave_ProtectCarrotOpen;
		private bool m_ProtectCarrotOpen;
		#endregion

		#region m_ProtectCarrotDropID
		private bool m_isHave_ProtectCarrotDropID;
		private int m_ProtectCarrotDropID;
		#endregion

		#region m_ProtectCarrotBeginTime
		private bool m_isHave_ProtectCarrotBeginTime;
		private long m_ProtectCarrotBeginTime;
		#endregion

		#region m_ProtectCarrotEndTime
		private bool m_isHave_ProtectCarrotEndTime;
		private long m_ProtectCarrotEndTime;
		#endregion

		#region m_SendCardItemPrice
		/// <summary>
		/// The price, max receive count and extra send count for draw card items are separate int
		/// pairs.
		/// </summary>
		private bool m_isHave_SendCardItemPrice;
		private int m_SendCardItemPrice;
		#endregion

		#region m_MaxDrawCardItemRecvCount
		private bool m_isHave_MaxDrawCardItemRecvCount;
		private int m_MaxDrawCardItemRecvCount;
		#endregion

		#region m_DrawCardItemSendExtraCount
		private bool m_isHave_DrawCardItemSendExtraCount;
		private int m_DrawCardItemSendExtraCount;
		#endregion

		#region m_IsOpenReviewiOS
		/// <summary>
		/// The iOS review switch is an independent bool pair.
		/// </summary>
		private bool m_isHave_IsOpenReviewiOS;
		private bool m_IsOpenReviewiOS;
		#endregion

		#region m_SugarCruiseMilepostPreviewDropId
		private bool m_isHave_SugarCruiseMilepostPreviewDropId;
		private int m_SugarCruiseMilepostPreviewDropId;
		#endregion

		#region m_IsGiveDrawCardItemOpen
		/// <summary>
		/// The give-item and exchange-gift switches are separate. The daily beg cap below is its
		/// own int pair.
		/// </summary>
		private bool m_isHave_IsGiveDrawCardItemOpen;
		private bool m_IsGiveDrawCardItemOpen;
		#endregion

		#region m_IsOpenExchangeGift
		private bool m_isHave_IsOpenExchangeGift;
		private bool m_IsOpenExchangeGift;
		#endregion

		#region m_MaxExchangeGiftBegTimesPerday
		private bool m_isHave_MaxExchangeGiftBegTimesPerday;
		private int m_MaxExchangeGiftBegTimesPerday;
		#endregion

		#region m_IsFuLingBurnOpen
		/// <summary>
		/// The FuLing burn and consume card shop switches are separate pairs.
		/// </summary>
		private bool m_isHave_IsFuLingBurnOpen;
		private bool m_IsFuLingBurnOpen;
		#endregion

		#region m_IsOpenConsumeCardShop
		private bool m_isHave_IsOpenConsumeCardShop;
		private bool m_IsOpenConsumeCardShop;
		#endregion

		#region m_CardBagCapacity
		/// <summary>
		/// Capacity in int range, flagged on its own.
		/// </summary>
		private bool m_isHave_CardBagCapacity;
		private int m_CardBagCapacity;
		#endregion

		#region m_CardBurnRDropPreviewID
		/// <summary>
		/// The burn preview ids for R, SR, SSR and UR are four separate pairs. The check star value
		/// follows as a fifth.
		/// </summary>
		private bool m_isHave_CardBurnRDropPreviewID;
		private int m_CardBurnRDropPreviewID;
		#endregion

		#region m_CardBurnSRDropPreviewID
		private bool m_isHave_CardBurnSRDropPreviewID;
		private int m_CardBurnSRDropPreviewID;
		#endregion

		#region m_CardBurnSSRDropPreviewID
		private bool m_isHave_CardBurnSSRDropPreviewID;
		private int m_CardBurnSSRDropPreviewID;
		#endregion

		#region m_CardBurnURDropPreviewID
		private bool m_isHave_CardBurnURDropPreviewID;
		private int m_CardBurnURDropPreviewID;
		#endregion

		#region m_CardBurnCheckStar
		private bool m_isHave_CardBurnCheckStar;
		private int m_CardBurnCheckStar;
		#endregion

		#region m_PuzzledRedEnvelopOpen
		/// <summary>
		/// The puzzled red envelop switch with long begin and end stamps.
		/// </summary>
		private bool m_isHave_PuzzledRedEnvelopOpen;
		private bool m_PuzzledRedEnvelopOpen;
		#endregion

		#region m_PuzzledRedEnvelopBeginTime
		private bool m_isHave_PuzzledRedEnvelopBeginTime;
		private long m_PuzzledRedEnvelopBeginTime;
		#endregion

		#region m_PuzzledRedEnvelopEndTime
		private bool m_isHave_PuzzledRedEnvelopEndTime;
		private long m_PuzzledRedEnvelopEndTime;
		#endregion

		#region m_ReCallFriendLapsed
		private bool m_isHave_ReCallFriendLapsed;
		private int m_ReCallFriendLapsed;
		#endregion

		#region m_GVGBeginHour
		/// <summary>
		/// The GVG start and end times are split into hour and minute ints. Begin 19:30 needs both
		/// m_GVGBeginHour and m_GVGBeginMin flags set; otherwise the missing part reads 0.
		/// </summary>
		private bool m_isHave_GVGBeginHour;
		private int m_GVGBeginHour;
		#endregion

		#region m_GVGBeginMin
		private bool m_isHave_GVGBeginMin;
		private int m_GVGBeginMin;
		#endregion

		#region m_GVGEndHour
		private bool m_isHave_GVGEndHour;
		private int m_GVGEndHour;
		#endregion

		#region m_GVGEndMin
		private bool m_isHave_GVGEndMin;
		private int m_GVGEndMin;
		#endregion

		#region m_GVGDefendMemberMax
		/// <summary>
		/// The GVG member, score and attack limits are separate int pairs with no ordering enforced
		/// between them.
		/// </summary>
		private bool m_isHave_GVGDefendMemberMax;
		private int m_GVGDefendMemberMax;
		#endregion

		#region m_GVGAttackTotalScore
		private bool m_isHave_GVGAttackTotalScore;
		private int m_GVGAttackTotalScore;
		#endregion

		#region m_GVGDefendSecGuildScore
		private bool m_isHave_GVGDefendSecGuildScore;
		private int m_GVGDefendSecGuildScore;
		#endregion

		#region m_GVGPlayerAttackMax
		private bool m_isHave_GVGPlayerAttackMax;
		private int m_GVGPlayerAttackMax;
		#endregion

		#region m_IsOpenSuperR
		/// <summary>
		/// The SuperR and GRobot switches are separate pairs.
		/// </summary>
		private bool m_isHave_IsOpenSuperR;
		private bool m_IsOpenSuperR;
		#endregion

		#region m_IsOpenGRobot
		private bool m_isHave_IsOpenGRobot;
		private bool m_IsOpenGRobot;
		#endregion

		#region m_GVGJoinNeedMember
		/// <summary>
		/// The required member count for joining GVG is a plain int pair.
		/// </summary>
		private bool m_isHave_GVGJoinNeedMember;
		private int m_GVGJoinNeedMember;
		#endregion

		#region m_IsOpenServerUIC
		private bool m_isHave_IsOpenServerUIC;
		private bool m_IsOpenServerUIC;
		#endregion

		#region m_GVGActiveDataInterval
		/// <summary>
		/// An interval for GVG active data. The declaration carries no unit.
		/// </summary>
		private bool m_isHave_GVGActiveDataInterval;
		private int m_GVGActiveDataInterval;
		#endregion

		#region m_IsKickDrawCardOpen
		/// <summary>
		/// The kick draw card and switch captain switches are independent pairs.
		/// </summary>
		private bool m_isHave_IsKickDrawCardOpen;
		private bool m_IsKickDrawCardOpen;
		#endregion

		#region m_IsSwitchCaptainOpen
		private bool m_isHave_IsSwitchCaptainOpen;
		private bool m_IsSwitchCaptainOpen;
		#endregion

		#region m_ReCallShareNumber
		private bool m_isHave_ReCallShareNumber;
		private int m_ReCallShareNumber;
		#endregion

		#region m_GVGJoinWeekDay
		/// <summary>
		/// The join, point and out week days are three int pairs. Which integer means which weekday
		/// is not fixed by the declaration.
		/// </summary>
		private bool m_isHave_GVGJoinWeekDay;
		private int m_GVGJoinWeekDay;
		#endregion

		#region m_GVGPointWeekDay
		private bool m_isHave_GVGPointWeekDay;
		private int m_GVGPointWeekDay;
		#endregion

		#region m_GVGOutWeekDay
		private bool m_isHave_GVGOutWeekDay;
		private int m_GVGOutWeekDay;
		#endregion

		#region m_GuildBattleAttackPointPoint
		/// <summary>
		/// The guild battle point, switch and tie round are three pairs.
		/// </summary>
		private bool m_isHave_GuildBattleAttackPointPoint;
		private int m_GuildBattleAttackPointPoint;
		#endregion

		#region m_IsGuildBattleOpen
		private bool m_isHave_IsGuildBattleOpen;
		private bool m_IsGuildBattleOpen;
		#endregion

		#region m_GuildBattleTieRound
		private bool m_isHave_GuildBattleTieRound;
		private int m_GuildBattleTieRound;
		#endregion

		#region m_IsOpenGuildCore
		/// <summary>
		/// The guild core switch and center core level are separate pairs.
		/// </summary>
		private bool m_isHave_IsOpenGuildCore;
		private bool m_IsOpenGuildCore;
		#endregion

		#region m_GuildCenterCoreLevel
		private bool m_isHave_GuildCenterCoreLevel;
		private int m_GuildCenterCoreLevel;
		#endregion

		#region m_FestivalBeginTime
		/// <summary>
		/// The festival begin and end stamps are longs, flagged independently.
		/// </summary>
		private bool m_isHave_FestivalBeginTime;
		private long m_FestivalBeginTime;
		#endregion

		#region m_FestivalEndTime
		private bool m_isHave_FestivalEndTime;
		private long m_FestivalEndTime;
		#endregion

		#region m_IsBanPickOpen
		/// <summary>
		/// The ban-pick switch and time are separate pairs. The arena level for ban-pick is
		/// declared further down.
		/// </summary>
		private bool m_isHave_IsBanPickOpen;
		private bool m_IsBanPickOpen;
		#endregion

		#region m_BanPickTime
		private bool m_isHave_BanPickTime;
		private int m_BanPickTime;
		#endregion

		#region m_IsCardThemeDayOpen
		/// <summary>
		/// The card theme day switch is separate from its award settings further down.
		/// </summary>
		private bool m_isHave_IsCardThemeDayOpen;
		private bool m_IsCardThemeDayOpen;
		#endregion

		#region m_IsYardFeedRabbitOpen
		/// <summary>
		/// The yard rabbit group starts here: the switch, min yard level and three daily feed caps,
		/// each an int or bool pair.
		/// </summary>
		private bool m_isHave_IsYardFeedRabbitOpen;
		private bool m_IsYardFeedRabbitOpen;
		#endregion

		#region m_OpenFeedRabbitNeedYardMinLevel
		private bool m_isHave_OpenFeedRabbitNeedYardMinLevel;
		private int m_OpenFeedRabbitNeedYardMinLevel;
		#endregion

		#region m_TodayYardRabbitOwnerFeedMaxTimes
		private bool m_isHave_TodayYardRabbitOwnerFeedMaxTimes;
		private int m_TodayYardRabbitOwnerFeedMaxTimes;
		#endregion

		#region m_TodayYardRabbitGuestFeedMaxTimes
		private bool m_isHave_TodayYardRabbitGuestFeedMaxTimes;
		private int m_TodayYardRabbitGuestFeedMaxTimes;
		#endregion

		#region m_TodayYardRabbitFeedOtherMaxTimes
		private bool m_isHave_TodayYardRabbitFeedOtherMaxTimes;
		private int m_TodayYardRabbitFeedOtherMaxTimes;
		#endregion

		#region m_YardRabbitStageOne
		/// <summary>
		/// Stage thresholds one, two and three are separate ints. Nothing in the declaration orders
		/// them, so stage two may hold a value below stage one.
		/// </summary>
		private bool m_isHave_YardRabbitStageOne;
		private int m_YardRabbitStageOne;
		#endregion

		#region m_YardRabbitStageTwo
		private bool m_isHave_YardRabbitStageTwo;
		private int m_YardRabbitStageTwo;
		#endregion

		#region m_YardRabbitStageThree
		private bool m_isHave_YardRabbitStageThree;
		private int m_YardRabbitStageThree;
		#endregion

		#region m_YardRabbitDailyGrowthMaxValue
		/// <summary>
		/// The growth cap, food add value and feed limits are independent pairs.
		/// </summary>
		private bool m_isHave_YardRabbitDailyGrowthMaxValue;
		private int m_YardRabbitDailyGrowthMaxValue;
		#endregion

		#region m_YardPerFineFoodAddValue
		private bool m_isHave_YardPerFineFoodAddValue;
		private int m_YardPerFineFoodAddValue;
		#endregion

		#region m_YardPerRabbitFeedFineFoodMaxTimes
		private bool m_isHave_YardPerRabbitFeedFineFoodMaxTimes;
		private int m_YardPerRabbitFeedFineFoodMaxTimes;
		#endregion

		#region m_YardMemberJoinRabbitBattleMaxTimes
		private bool m_isHave_YardMemberJoinRabbitBattleMaxTimes;
		private int m_YardMemberJoinRabbitBattleMaxTimes;
		#endregion

		#region m_YardRabbitSatietyMaxValue
		/// <summary>
		/// The satiety, nutrition and mood maximums are three separate int pairs.
		/// </summary>
		private bool m_isHave_YardRabbitSatietyMaxValue;
		private int m_YardRabbitSatietyMaxValue;
		#endregion

		#region m_YardRabbitNutritionMaxValue
		private bool m_isHave_YardRabbitNutritionMaxValue;
		private int m_YardRabbitNutritionMaxValue;
		#endregion

		#region m_YardRabbitMoodMaxValue
		private bool m_isHave_YardRabbitMoodMaxValue;
		private int m_YardRabbitMoodMaxValue;
		#endregion

		#region m_YardRabbitBattlePreviewDropId
		private bool m_isHave_YardRabbitBattlePreviewDropId;
		private int m_YardRabbitBattlePreviewDropId;
		#endregion

		#region m_BanPickAreanLevel
		private bool m_isHave_BanPickAreanLevel;
		private int m_BanPickAreanLevel;
		#endregion

		#region m_IsCraftCardOpen
		/// <summary>
		/// The craft card and quick change card switches are separate pairs.
		/// </summary>
		private bool m_isHave_IsCraftCardOpen;
		private bool m_IsCraftCardOpen;
		#endregion

		#region m_IsQuickChangeCardOpen
		private bool m_isHave_IsQuickChangeCardOpen;
		private bool m_IsQuickChangeCardOpen;
		#endregion

		#region m_CardBabyCountMax
		/// <summary>
		/// A cap on card baby count as an int pair.
		/// </summary>
		private bool m_isHave_CardBabyCountMax;
		private int m_CardBabyCountMax;
		#endregion

		#region m_GuildTreasureScoopNumber
		private bool m_isHave_GuildTreasureScoopNumber;
		private int m_GuildTreasureScoopNumber;
		#endregion

		#region m_IsOpenMentorTask
		/// <summary>
		/// The mentor task switch is declared apart from the newbee count and switch below.
		/// </summary>
		private bool m_isHave_IsOpenMentorTask;
		private bool m_IsOpenMentorTask;
		#endregion

		#region m_TreasureNpcTime
		private bool m_isHave_TreasureNpcTime;
		private int m_TreasureNpcTime;
		#endregion

		#region m_BeNewbeeMaxCount
		private bool m_isHave_BeNewbeeMaxCount;
		private int m_BeNewbeeMaxCount;
		#endregion

		#region m_IsOpenNewbee
		private bool m_isHave_IsOpenNewbee;
		private bool m_IsOpenNewbee;
		#endregion

		#region m_WorldBossBeginTime
		/// <summary>
		/// The world boss begin, battle end and all end times are three long pairs. Nothing orders
		/// them, so all end may hold a value earlier than battle end.
		/// </summary>
		private bool m_isHave_WorldBossBeginTime;
		private long m_WorldBossBeginTime;
		#endregion

		#region m_WorldBossBattleEndTime
		private bool m_isHave_WorldBossBattleEndTime;
		private long m_WorldBossBattleEndTime;
		#endregion

		#region m_WorldBossAllEndTime
		private bool m_isHave_WorldBossAllEndTime;
		private long m_WorldBossAllEndTime;
		#endregion

		#region m_WorldBossEnergyMax
		/// <summary>
		/// The energy max, recover interval, recover value, buy cost and buy increment are five int
		/// pairs. A reader combining recovery needs both the interval and value flags.
		/// </summary>
		private bool m_isHave_WorldBossEnergyMax;
		private int m_WorldBossEnergyMax;
		#endregion

		#region m_EnergyRecoverInterval
		private bool m_isHave_EnergyRecoverInterval;
		private int m_EnergyRecoverInterval;
		#endregion

		#region m_EnergyRecoverValue
		private bool m_isHave_EnergyRecoverValue;
		private int m_EnergyRecoverValue;
		#endregion

		#region m_EnergyBuyCostYuanBao
		private bool m_isHave_EnergyBuyCostYuanBao;
		private int m_EnergyBuyCostYuanBao;
		#endregion

		#region m_EnergyBuyInc
		private bool m_isHave_EnergyBuyInc;
		private int m_EnergyBuyInc;
		#endregion

		#region m_WorldBossTicketItemId
		/// <summary>
		/// The world boss ticket, special card and coin ids are separate int pairs.
		/// </summary>
		private bool m_isHave_WorldBossTicketItemId;
		private int m_WorldBossTicketItemId;
		#endregion

		#region m_WorldBossCreateCostTicket
		private bool m_isHave_WorldBossCreateCostTicket;
		private int m_WorldBossCreateCostTicket;
		#endregion

		#region m_WorldBossSpecialCardId
		private bool m_isHave_WorldBossSpecialCardId;
		private int m_WorldBossSpecialCardId;
		#endregion

		#region m_WorldBossCoinItemId
		private bool m_isHave_WorldBossCoinItemId;
		private int m_WorldBossCoinItemId;
		#endregion

		#region m_WorldBossFighterDailyCount
		/// <summary>
		/// The daily fighter count and battle position are separate int pairs.
		/// </summary>
		private bool m_isHave_WorldBossFighterDailyCount;
		private int m_WorldBossFighterDailyCount;
		#endregion

		#region m_WorldBossBattlePos
		private bool m_isHave_WorldBossBattlePos;
		private int m_WorldBossBattlePos;
		#endregion

		#region m_CardThemeDayAgreeAwardMinCount
		/// <summary>
		/// The two theme day award values, minimum count and YuanBao count, are separate pairs.
		/// </summary>
		private bool m_isHave_CardThemeDayAgreeAwardMinCount;
		private int m_CardThemeDayAgreeAwardMinCount;
		#endregion

		#region m_CardThemeDayAgreeAwardYuanBaoCount
		private bool m_isHave_CardThemeDayAgreeAwardYuanBaoCount;
		private int m_CardThemeDayAgreeAwardYuanBaoCount;
		#endregion

		#region m_TreasureDayBuryNumber
		/// <summary>
		/// A daily bury count as an int pair.
		/// </summary>
		private bool m_isHave_TreasureDayBuryNumber;
		private int m_TreasureDayBuryNumber;
		#endregion

		#region m_IsOpenYardProd
		/// <summary>
		/// The yard prod and Pandora feature switches are separate pairs.
		/// </summary>
		private bool m_isHave_IsOpenYardProd;
		private bool m_IsOpenYardProd;
		#endregion

		#region m_IsOpenPandoraFeature
		private bool m_isHave_IsOpenPandoraFeature;
		private bool m_IsOpenPandoraFeature;
		#endregion

		#region m_QuartzBagSize
		/// <summary>
		/// Bag size in int range. It is independent of m_CardBagCapacity above.
		/// </summary>
		private bool m_isHave_QuartzBagSize;
		private int m_QuartzBagSize;
		#endregion

		#region m_WorldBossSpecialCardScoreFactor
		/// <summary>
		/// An int score factor for the special card, flagged on its own.
		/// </summary>
		private bool m_isHave_WorldBossSpecialCardScoreFactor;
		private int m_WorldBossSpecialCardScoreFactor;
		#endregion

		#region m_IsOpenTeamOneMoreTime
		private bool m_isHave_IsOpenTeamOneMoreTime;
		private bool m_IsOpenTeamOneMoreTime;
		#endregion

		#region m_TimeZoneOffset
		/// <summary>
		/// Offset held as a signed int, so negative offsets are storable. The unit is not given by
		/// the declaration.
		/// </summary>
		private bool m_isHave_TimeZoneOffset;
		private int m_TimeZoneOffset;
		#endregion

		#region m_IsOpenPayRebateFlag
		/// <summary>
		/// The three pay rebate switches are independent bools. The double and double-flag switches
		/// can be supplied without the base flag.
		/// </summary>
		private bool m_isHave_IsOpenPayRebateFlag;
		private bool m_IsOpenPayRebateFlag;
		#endregion

		#region m_IsOpenFirstPayRebateDouble
		private bool m_isHave_IsOpenFirstPayRebateDouble;
		private bool m_IsOpenFirstPayRebateDouble;
		#endregion

		#region m_IsOpenFirstPayRebateDoubleFlag
		private bool m_isHave_IsOpenFirstPayRebateDoubleFlag;
		private bool m_IsOpenFirstPayRebateDoubleFlag;
		#endregion

		#region m_IsShareToFacebookOpen
		/// <summary>
		/// The last switch in the type, following the same three-state bool pattern as the others.
		/// </summary>
		private bool m_isHave_IsShareToFacebookOpen;
		private bool m_IsShareToFacebookOpen;
		#endregion
	}
}
