/*
 * Holds a block of optional game-config values on the GC_SYNC_GAMECONFIG message, each as a pair:
 * a read-only has_ flag and a value property with the same name. Writing a value stores it and
 * then marks it present. Reading the matching has_ flag tells a caller whether that value was ever
 * assigned on this instance, so a sent zero, false or null can be told apart from one that was
 * never set. The values are ints, longs, bools and one string, and no setter validates or converts
 * what it receives. Each pair touches only its own backing value and flag, so pairs can be set in
 * any order, and nothing here ever clears a flag once it is raised.
 */
namespace ProtobufPacket
{
    public partial class GC_SYNC_GAMECONFIG
    {
            
        /// <summary>
        /// 萝卜卡激发消耗2
        /// </summary>
        public bool has_RoguelikeCardAwakenCost2
        {
            // Read-only by design: the only path here that turns this flag on is the
            // RoguelikeCardAwakenCost2 setter below. It stays false on an instance that never had
            // that setter called.
            get { return m_isHave_RoguelikeCardAwakenCost2; }
        }
               
        /// <summary>
        /// 萝卜卡激发消耗2
        /// </summary>
        public int RoguelikeCardAwakenCost2
        {
            // Returns the backing field whether or not has_RoguelikeCardAwakenCost2 is true, so a
            // caller that must tell "absent" from "zero" has to test the flag first.
            get { return m_RoguelikeCardAwakenCost2; }
            set
            {
                // The value is stored before the flag is raised, and any int is accepted as-is,
                // including zero and negatives; nothing clamps or range-checks it.
                m_RoguelikeCardAwakenCost2 = value;
                // The flag is raised on every write, even a write of 0: after
                // RoguelikeCardAwakenCost2 = 0, has_RoguelikeCardAwakenCost2 reads true and the
                // getter returns 0, which records an explicit zero rather than a missing value.
                m_isHave_RoguelikeCardAwakenCost2 = true;
            }
        }
            
        /// <summary>
        /// 萝卜卡激发消耗3
        /// </summary>
        public bool has_RoguelikeCardAwakenCost3
        {
            // Presence is tracked separately from the Cost2 flag, so setting one cost never marks
            // the other as present.
            get { return m_isHave_RoguelikeCardAwakenCost3; }
        }
               
        /// <summary>
        /// 萝卜卡激发消耗3
        /// </summary>
        public int RoguelikeCardAwakenCost3
        {
            // Like every getter in this block, it has no fallback: an unset value simply yields
            // whatever the backing field currently holds.
            get { return m_RoguelikeCardAwakenCost3; }
            set
            {
                // Writing the same number twice leaves the state identical to a single write,
                // because the flag is already true after the first one.
                m_RoguelikeCardAwakenCost3 = value;
                m_isHave_RoguelikeCardAwakenCost3 = true;
            }
        }

        /// <summary>
        /// 战斗所需的HP
        /// </summary>
        public bool has_RoguelikeBattleHealthReq
        {
            // Callers holding a partially filled message can use this flag to skip
            // RoguelikeBattleHealthReq instead of treating its raw field as a real requirement.
            get { return m_isHave_RoguelikeBattleHealthReq; }
        }
               
        /// <summary>
        /// 战斗所需的HP
        /// </summary>
        public int RoguelikeBattleHealthReq
        {
            get { return m_RoguelikeBattleHealthReq; }
            set
            {
                // Stored verbatim; nothing here compares the number against any HP or rejects
                // values of zero or below.
                m_RoguelikeBattleHealthReq = value;
                m_isHave_RoguelikeBattleHealthReq = true;
            }
        }

        /// <summary>
        /// 萝卜卡技能等级
        /// </summary>
        public bool has_RoguelikeCardSkillLevel
        {
            // Becomes true only through the RoguelikeCardSkillLevel setter; no other member in
            // this block touches it.
            get { return m_isHave_RoguelikeCardSkillLevel; }
        }
               
        /// <summary>
        /// 萝卜卡技能等级
        /// </summary>
        public int RoguelikeCardSkillLevel
        {
            get { return m_RoguelikeCardSkillLevel; }
            set
            {
                // Any int is taken as a level without bounds checking, so 0 or a negative number
                // is kept and marked present just like a positive level.
                m_RoguelikeCardSkillLevel = value;
                m_isHave_RoguelikeCardSkillLevel = true;
            }
        }

        /// <summary>
        /// 与此帐号的上次login之间的间隔时间(天数)
        /// </summary>
        public bool has_ReCallLapsedDay
        {
            // Lets a reader tell whether ReCallLapsedDay was supplied; a lapse of 0 days and an
            // unset lapse would otherwise look the same.
            get { return m_isHave_ReCallLapsedDay; }
        }
               
        /// <summary>
        /// 与此帐号的上次login之间的间隔时间(天数)
        /// </summary>
        public int ReCallLapsedDay
        {
            get { return m_ReCallLapsedDay; }
            set
            {
                // The number is stored as given with no unit conversion.
                m_ReCallLapsedDay = value;
                m_isHave_ReCallLapsedDay = true;
            }
        }
            
        /// <summary>
        /// 月度诗集预览掉落ID
        /// </summary>
        public bool has_MonthPoemPreviewIds
        {
            // Reports only whether the string setter has run, not whether the string it received
            // is non-null or non-empty.
            get { return m_isHave_MonthPoemPreviewIds; }
        }
               
        /// <summary>
        /// 月度诗集预览掉落ID
        /// </summary>
        public string MonthPoemPreviewIds
        {
            // Returns the stored reference unchanged; nothing here splits or parses the contents,
            // so any list format inside the string is left for callers to interpret.
            get { return m_MonthPoemPreviewIds; }
            set
            {
                // A null or empty string is stored exactly like any other value.
                m_MonthPoemPreviewIds = value;
                // Raised even when null was assigned, so has_MonthPoemPreviewIds true with
                // MonthPoemPreviewIds null means "explicitly sent as null", and a reader must
                // still null-check the string.
                m_isHave_MonthPoemPreviewIds = true;
            }
        }
            
        /// <summary>
        /// 回流用户可以连续召回的次数
        /// </summary>
        public bool has_ReCallMax
        {
            // Independent of has_ReCallLapsedDay; either recall setting can be present without the
            // other.
            get { return m_isHave_ReCallMax; }
        }
               
        /// <summary>
        /// 回流用户可以连续召回的次数
        /// </summary>
        public int ReCallMax
        {
            get { return m_ReCallMax; }
            set
            {
                // Any int is accepted as the maximum, including 0 or negatives; no count is
                // enforced here.
                m_ReCallMax = value;
                m_isHave_ReCallMax = true;
            }
        }
            
        /// <summary>
        /// 回归预览掉落配置
        /// </summary>
        public bool has_RegressionDropPreviewID
        {
            // The preview ID and the plain drop ID below keep separate flags, so a message can
            // carry one without the other.
            get { return m_isHave_RegressionDropPreviewID; }
        }
               
        /// <summary>
        /// 回归预览掉落配置
        /// </summary>
        public int RegressionDropPreviewID
        {
            get { return m_RegressionDropPreviewID; }
            set
            {
                // Stores the ID as-is; it is not checked against RegressionDropID or any table
                // here.
                m_RegressionDropPreviewID = value;
                m_isHave_RegressionDropPreviewID = true;
            }
        }
            
        /// <summary>
        /// 回归掉落配置
        /// </summary>
        public bool has_RegressionDropID
        {
            get { return m_isHave_RegressionDropID; }
        }
               
        /// <summary>
        /// 回归掉落配置
        /// </summary>
        public int RegressionDropID
        {
            get { return m_RegressionDropID; }
            set
            {
                // Setting this does not touch the preview-ID pair above, so each must be assigned
                // on its own to be marked present.
                m_RegressionDropID = value;
                m_isHave_RegressionDropID = true;
            }
        }
            
        /// <summary>
        /// 大保护活动是否开启
        /// </summary>
        public bool has_ProtectCarrotOpen
        {
            // Because ProtectCarrotOpen is a bool, this flag is what gives it a third state: not
            // sent, sent true, or sent false.
            get { return m_isHave_ProtectCarrotOpen; }
        }
               
        /// <summary>
        /// 大保护活动是否开启
        /// </summary>
        public bool ProtectCarrotOpen
        {
            get { return m_ProtectCarrotOpen; }
            set
            {
                // Assigning false is still a write: after ProtectCarrotOpen = false,
                // has_ProtectCarrotOpen is true and the getter returns false, which means
                // "explicitly off" rather than unset.
                m_ProtectCarrotOpen = value;
                m_isHave_ProtectCarrotOpen = true;
            }
        }
            
        /// <summary>
        /// 大保护活动掉落
        /// </summary>
        public bool has_ProtectCarrotDropID
        {
            get { return m_isHave_ProtectCarrotDropID; }
        }
               
        /// <summary>
        /// 大保护活动掉落
        /// </summary>
        public int ProtectCarrotDropID
        {
            // The drop ID has no link to the open switch; it can be present and read even while
            // ProtectCarrotOpen is false or unset.
            get { return m_ProtectCarrotDropID; }
            set
            {
                m_ProtectCarrotDropID = value;
                m_isHave_ProtectCarrotDropID = true;
            }
        }
            
        /// <summary>
        /// 大保护活动开始时间
        /// </summary>
        public bool has_ProtectCarrotBeginTime
        {
            // Check this before trusting ProtectCarrotBeginTime, since an unset long reads the
            // same as a real timestamp of the backing field's value.
            get { return m_isHave_ProtectCarrotBeginTime; }
        }
               
        /// <summary>
        /// 大保护活动开始时间
        /// </summary>
        public long ProtectCarrotBeginTime
        {
            get { return m_ProtectCarrotBeginTime; }
            set
            {
                // The time is held as a long and stored with no conversion or unit handling.
                m_ProtectCarrotBeginTime = value;
                m_isHave_ProtectCarrotBeginTime = true;
            }
        }
            
        /// <summary>
        /// 大保护活动结束时间
        /// </summary>
        public bool has_ProtectCarrotEndTime
        {
            get { return m_isHave_ProtectCarrotEndTime; }
        }
               
        /// <summary>
        /// 大保护活动结束时间
        /// </summary>
        public long ProtectCarrotEndTime
        {
            get { return m_ProtectCarrotEndTime; }
            set
            {
                // Accepts any long; nothing here requires the end time to be later than
                // ProtectCarrotBeginTime, so an end before the begin is stored and flagged like
                // any other value.
                m_ProtectCarrotEndTime = value;
                m_isHave_ProtectCarrotEndTime = true;
            }
        }
            
        /// <summary>
        /// 大保护活动送灯台价格
        /// </summary>
        public bool has_SendCardItemPrice
        {
            // Tracks only whether a price was sent; a price of 0 still sets it.
            get { return m_isHave_SendCardItemPrice; }
        }
               
        /// <summary>
        /// 大保护活动送灯台价格
        /// </summary>
        public int SendCardItemPrice
        {
            get { return m_SendCardItemPrice; }
            set
            {
                // Stored as-is; a zero or negative price is kept and marked present.
                m_SendCardItemPrice = value;
                m_isHave_SendCardItemPrice = true;
            }
        }
            
        /// <summary>
        /// 大保护活动抽卡灯台最大接收数量
        /// </summary>
        public bool has_MaxDrawCardItemRecvCount
        {
            // Independent of has_DrawCardItemSendExtraCount, so the cap and the per-send amount
            // can arrive separately.
            get { return m_isHave_MaxDrawCardItemRecvCount; }
        }
               
        /// <summary>
        /// 大保护活动抽卡灯台最大接收数量
        /// </summary>
        public int MaxDrawCardItemRecvCount
        {
            get { return m_MaxDrawCardItemRecvCount; }
            set
            {
                // The maximum is stored without comparing it to DrawCardItemSendExtraCount;
                // nothing here requires the cap to be at least one send.
                m_MaxDrawCardItemRecvCount = value;
                m_isHave_MaxDrawCardItemRecvCount = true;
            }
        }
            
        /// <summary>
        /// 大保护活动抽卡灯台每次送的数量
        /// </summary>
        public bool has_DrawCardItemSendExtraCount
        {
            get { return m_isHave_DrawCardItemSendExtraCount; }
        }
               
        /// <summary>
        /// 大保护活动抽卡灯台每次送的数量
        /// </summary>
        public int DrawCardItemSendExtraCount
        {
            get { return m_DrawCardItemSendExtraCount; }
            set
            {
                // Stored as given; nothing relates this per-send amount to
                // MaxDrawCardItemRecvCount or limits it.
                m_DrawCardItemSendExtraCount = value;
                m_isHave_DrawCardItemSendExtraCount = true;
            }
        }
            
        /// <summary>
        /// 是否开启iOS审核版
        /// </summary>
        public bool has_IsOpenReviewiOS
        {
            // Distinguishes "review mode not sent" from "review mode sent as false", which
            // IsOpenReviewiOS alone cannot express.
            get { return m_isHave_IsOpenReviewiOS; }
        }
               
        /// <summary>
        /// 是否开启iOS审核版
        /// </summary>
        public bool IsOpenReviewiOS
        {
            get { return m_IsOpenReviewiOS; }
            set
            {
                // Like the other bool switches here, writing false still marks the setting as
                // present.
                m_IsOpenReviewiOS = value;
                m_isHave_IsOpenReviewiOS = true;
            }
        }
            
        /// <summary>
        /// 预览掉落Id
        /// </summary>
        public bool has_SugarCruiseMilepostPreviewDropId
        {
            // Only reports whether the preview ID was assigned; the ID itself is not looked up
            // here.
            get { return m_isHave_SugarCruiseMilepostPreviewDropId; }
        }
               
        /// <summary>
        /// 预览掉落Id
        /// </summary>
        public int SugarCruiseMilepostPreviewDropId
        {
            get { return m_SugarCruiseMilepostPreviewDropId; }
            set
            {
                // Any int is accepted as the ID, with no check for zero or negative values.
                m_SugarCruiseMilepostPreviewDropId = value;
                m_isHave_SugarCruiseMilepostPreviewDropId = true;
            }
        }
            
        /// <summary>
        /// 抽卡灯台赠送是否开启
        /// </summary>
        public bool has_IsGiveDrawCardItemOpen
        {
            // Has no connection to has_ProtectCarrotOpen; the two switches are flagged and set
            // separately.
            get { return m_isHave_IsGiveDrawCardItemOpen; }
        }
               
        /// <summary>
        /// 抽卡灯台赠送是否开启
        /// </summary>
        public bool IsGiveDrawCardItemOpen
        {
            get { return m_IsGiveDrawCardItemOpen; }
            set
            {
                // Writing true or false both raise has_IsGiveDrawCardItemOpen, so a reader sees an
                // explicit decision either way.
                m_IsGiveDrawCardItemOpen = value;
                m_isHave_IsGiveDrawCardItemOpen = true;
            }
        }
            
        /// <summary>
        /// 是否开启兑换礼物
        /// </summary>
        public bool has_IsOpenExchangeGift
        {
            // True after any write to IsOpenExchangeGift, whichever bool was written.
            get { return m_isHave_IsOpenExchangeGift; }
        }
               
        /// <summary>
        /// 是否开启兑换礼物
        /// </summary>
        public bool IsOpenExchangeGift
        {
            get { return m_IsOpenExchangeGift; }
            set
            {
                // Stored as-is; it does not gate or change MaxExchangeGiftBegTimesPerday.
                m_IsOpenExchangeGift = value;
                m_isHave_IsOpenExchangeGift = true;
            }
        }
            
        /// <summary>
        /// 每天向某个人请求兑换礼物的次数
        /// </summary>
        public bool has_MaxExchangeGiftBegTimesPerday
        {
            get { return m_isHave_MaxExchangeGiftBegTimesPerday; }
        }
               
        /// <summary>
        /// 每天向某个人请求兑换礼物的次数
        /// </summary>
        public int MaxExchangeGiftBegTimesPerday
        {
            get { return m_MaxExchangeGiftBegTimesPerday; }
            set
            {
                // A daily limit of 0 is kept and flagged present, so callers see an explicit zero
                // rather than an absent limit.
                m_MaxExchangeGiftBegTimesPerday = value;
                m_isHave_MaxExchangeGiftBegTimesPerday = true;
            }
        }
            
        /// <summary>
        /// 是否开启萝卜卡复归
        /// </summary>
        public bool has_IsFuLingBurnOpen
        {
            // Reports presence of IsFuLingBurnOpen only; the CardBurn drop-ID settings below keep
            // their own flags.
            get { return m_isHave_IsFuLingBurnOpen; }
        }
               
        /// <summary>
        /// 是否开启萝卜卡复归
        /// </summary>
        public bool IsFuLingBurnOpen
        {
            get { return m_IsFuLingBurnOpen; }
            set
            {
                // Writing either bool marks the switch present; nothing else in this block changes
                // when it flips.
                m_IsFuLingBurnOpen = value;
                m_isHave_IsFuLingBurnOpen = true;
            }
        }
            
        /// <summary>
        /// 是否开启消耗卡商店
        /// </summary>
        public bool has_IsOpenConsumeCardShop
        {
            // Lets a reader tell whether the shop switch was sent at all before using its value.
            get { return m_isHave_IsOpenConsumeCardShop; }
        }
               
        /// <summary>
        /// 是否开启消耗卡商店
        /// </summary>
        public bool IsOpenConsumeCardShop
        {
            get { return m_IsOpenConsumeCardShop; }
            set
            {
                // Stored without side effects; no other field is set or cleared alongside it.
                m_IsOpenConsumeCardShop = value;
                m_isHave_IsOpenConsumeCardShop = true;
            }
        }
            
        /// <summary>
        /// 卡包容量
        /// </summary>
        public bool has_CardBagCapacity
        {
            // Use this to tell an unsent capacity from a sent capacity of 0.
            get { return m_isHave_CardBagCapacity; }
        }
               
        /// <summary>
        /// 卡包容量
        /// </summary>
        public int CardBagCapacity
        {
            get { return m_CardBagCapacity; }
            set
            {
                // Any int is accepted as the capacity, including zero and negatives; nothing here
                // enforces a minimum.
                m_CardBagCapacity = value;
                m_isHave_CardBagCapacity = true;
            }
        }
            
        /// <summary>
        /// 卡贴燃料R卡复归预览掉落ID
        /// </summary>
        public bool has_CardBurnRDropPreviewID
        {
            // The R, SR, SSR and UR preview IDs each keep their own flag, so a message may carry
            // any subset of the four.
            get { return m_isHave_CardBurnRDropPreviewID; }
        }
               
        /// <summary>
        /// 卡贴燃料R卡复归预览掉落ID
        /// </summary>
        public int CardBurnRDropPreviewID
        {
            get { return m_CardBurnRDropPreviewID; }
            set
            {
                // Setting the R-tier ID leaves the other three tier IDs and their flags untouched.
                m_CardBurnRDropPreviewID = value;
                m_isHave_CardBurnRDropPreviewID = true;
            }
        }
            
        /// <summary>
        /// 卡贴燃料SR卡复归预览掉落ID
        /// </summary>
        public bool has_CardBurnSRDropPreviewID
        {
            get { return m_isHave_CardBurnSRDropPreviewID; }
        }
               
        /// <summary>
        /// 卡贴燃料SR卡复归预览掉落ID
        /// </summary>
        public int CardBurnSRDropPreviewID
        {
            get { return m_CardBurnSRDropPreviewID; }
            set
            {
                // Stored as-is; it is not compared with the R, SSR or UR IDs, so equal IDs across
                // tiers are allowed here.
                m_CardBurnSRDropPreviewID = value;
                m_isHave_CardBurnSRDropPreviewID = true;
            }
        }
            
        /// <summary>
        /// 卡贴燃料SSR卡复归预览掉落ID
        /// </summary>
        public bool has_CardBurnSSRDropPreviewID
        {
            get { return m_isHave_CardBurnSSRDropPreviewID; }
        }
               
        /// <summary>
        /// 卡贴燃料SSR卡复归预览掉落ID
        /// </summary>
        public int CardBurnSSRDropPreviewID
        {
            get { return m_CardBurnSSRDropPreviewID; }
            set
            {
                // Independent write: only m_CardBurnSSRDropPreviewID and its flag change.
                m_CardBurnSSRDropPreviewID = value;
                m_isHave_CardBurnSSRDropPreviewID = true;
            }
        }
            
        /// <summary>
        /// 卡贴燃料UR卡复归预览掉落ID
        /// </summary>
        public bool has_CardBurnURDropPreviewID
        {
            get { return m_isHave_CardBurnURDropPreviewID; }
        }
               
        /// <summary>
        /// 卡贴燃料UR卡复归预览掉落ID
        /// </summary>
        public int CardBurnURDropPreviewID
        {
            get { return m_CardBurnURDropPreviewID; }
            set
            {
                // As with the other tiers, any int is accepted and immediately marked present.
                m_CardBurnURDropPreviewID = value;
                m_isHave_CardBurnURDropPreviewID = true;
            }
        }
            
        /// <summary>
        /// 卡贴燃料星级检查
        /// </summary>
        public bool has_CardBurnCheckStar
        {
            // Presence flag for the star check value only; the tier drop IDs do not depend on it.
            get { return m_isHave_CardBurnCheckStar; }
        }
               
        /// <summary>
        /// 卡贴燃料星级检查
        /// </summary>
        public int CardBurnCheckStar
        {
            get { return m_CardBurnCheckStar; }
            set
            {
                // The star value is stored without bounds, so 0 or a negative star count is kept
                // as given.
                m_CardBurnCheckStar = value;
                m_isHave_CardBurnCheckStar = true;
            }
        }
            
        /// <summary>
        /// 猜谜红包是否开启
        /// </summary>
        public bool has_PuzzledRedEnvelopOpen
        {
            get { return m_isHave_PuzzledRedEnvelopOpen; }
        }
               
        /// <summary>
        /// 猜谜红包是否开启
        /// </summary>
        public bool PuzzledRedEnvelopOpen
        {
            // Returns the stored switch; check has_PuzzledRedEnvelopOpen first if "unset" must
            // differ from "off".
            get { return m_PuzzledRedEnvelopOpen; }
            set
            {
                // Setting the switch does not touch the begin or end time below; each of the three
                // must be assigned to be marked present.
                m_PuzzledRedEnvelopOpen = value;
                m_isHave_PuzzledRedEnvelopOpen = true;
            }
        }
            
        /// <summary>
        /// 猜谜红包开始时间
        /// </summary>
        public bool has_PuzzledRedEnvelopBeginTime
        {
            get { return m_isHave_PuzzledRedEnvelopBeginTime; }
        }
               
        /// <summary>
        /// 猜谜红包开始时间
        /// </summary>
        public long PuzzledRedEnvelopBeginTime
        {
            get { return m_PuzzledRedEnvelopBeginTime; }
            set
            {
                // Stored as a long with no conversion; the begin time is not compared with the end
                // time here.
                m_PuzzledRedEnvelopBeginTime = value;
                m_isHave_PuzzledRedEnvelopBeginTime = true;
            }
        }
            
        /// <summary>
        /// 猜谜红包结束时间
        /// </summary>
        public bool has_PuzzledRedEnvelopEndTime
        {
            get { return m_isHave_PuzzledRedEnvelopEndTime; }
        }
               
        /// <summary>
        /// 猜谜红包结束时间
        /// </summary>
        public long PuzzledRedEnvelopEndTime
        {
            get { return m_PuzzledRedEnvelopEndTime; }
            set
            {
                // Any long is accepted, so an end time earlier than PuzzledRedEnvelopBeginTime is
                // stored and flagged like any other value.
                m_PuzzledRedEnvelopEndTime = value;
                m_isHave_PuzzledRedEnvelopEndTime = true;
            }
        }
            
        /// <summary>
        /// 玩家好友申请召回的间隔时间(天数)
        /// </summary>
        public bool has_ReCallFriendLapsed
        {
            // Separate from has_ReCallLapsedDay; the friend-recall interval has its own presence
            // state.
            get { return m_isHave_ReCallFriendLapsed; }
        }
               
        /// <summary>
        /// 玩家好友申请召回的间隔时间(天数)
        /// </summary>
        public int ReCallFriendLapsed
        {
            get { return m_ReCallFriendLapsed; }
            set
            {
                // The day count is stored as given; zero or negative intervals are not rejected.
                m_ReCallFriendLapsed = value;
                m_isHave_ReCallFriendLapsed = true;
            }
        }
            
        /// <summary>
        /// GVG开始小时
        /// </summary>
        public bool has_GVGBeginHour
        {
            // Hour and minute are separate pairs, so a time counts as fully present only when both
            // has_GVGBeginHour and has_GVGBeginMin are true.
            get { return m_isHave_GVGBeginHour; }
        }
               
        /// <summary>
        /// GVG开始小时
        /// </summary>
        public int GVGBeginHour
        {
            get { return m_GVGBeginHour; }
            set
            {
                // No range check: nothing here restricts the hour to 0 through 23. For a start of
                // 20:30 a caller sets GVGBeginHour = 20 and GVGBeginMin = 30; setting only the
                // hour leaves has_GVGBeginMin false.
                m_GVGBeginHour = value;
                m_isHave_GVGBeginHour = true;
            }
        }
            
        /// <summary>
        /// GVG开始分钟
        /// </summary>
        public bool has_GVGBeginMin
        {
            get { return m_isHave_GVGBeginMin; }
        }
               
        /// <summary>
        /// GVG开始分钟
        /// </summary>
        public int GVGBeginMin
        {
            get { return m_GVGBeginMin; }
            set
            {
                // Any int is accepted as the minute; nothing here limits it to 0 through 59 or
                // carries an overflow into the hour.
                m_GVGBeginMin = value;
                m_isHave_GVGBeginMin = true;
            }
        }
            
        /// <summary>
        /// GVG结束小时
        /// </summary>
        public bool has_GVGEndHour
        {
            get { return m_isHave_GVGEndHour; }
        }
               
        /// <summary>
        /// GVG结束小时
        /// </summary>
        public int GVGEndHour
        {
            get { return m_GVGEndHour; }
            set
            {
                // The end hour is stored on its own and not compared with GVGBeginHour, so an end
                // before the start is kept as sent.
                m_GVGEndHour = value;
                m_isHave_GVGEndHour = true;
            }
        }
            
        /// <summary>
        /// GVG结束分钟
        /// </summary>
        public bool has_GVGEndMin
        {
            get { return m_isHave_GVGEndMin; }
        }
               
        /// <summary>
        /// GVG结束分钟
        /// </summary>
        public int GVGEndMin
        {
            get { return m_GVGEndMin; }
            set
            {
                // Combined with GVGEndHour the same way as the begin pair; for 22:00 both
                // GVGEndHour = 22 and GVGEndMin = 0 must be written, and the explicit 0 still
                // raises has_GVGEndMin.
                m_GVGEndMin = value;
                m_isHave_GVGEndMin = true;
            }
        }
            
        /// <summary>
        /// GVG 守卫人最大数量
        /// </summary>
        public bool has_GVGDefendMemberMax
        {
            get { return m_isHave_GVGDefendMemberMax; }
        }
               
        /// <summary>
        /// GVG 守卫人最大数量
        /// </summary>
        public int GVGDefendMemberMax
        {
            get { return m_GVGDefendMemberMax; }
            set
            {
                // Stored as-is; nothing here checks the maximum against GVGJoinNeedMember or any
                // other member count.
                m_GVGDefendMemberMax = value;
                m_isHave_GVGDefendMemberMax = true;
            }
        }
            
        /// <summary>
        /// GVG攻方总积分
        /// </summary>
        public bool has_GVGAttackTotalScore
        {
            get { return m_isHave_GVGAttackTotalScore; }
        }
               
        /// <summary>
        /// GVG攻方总积分
        /// </summary>
        public int GVGAttackTotalScore
        {
            get { return m_GVGAttackTotalScore; }
            set
            {
                // The attack total and the defend score below are independent pairs with separate
                // flags.
                m_GVGAttackTotalScore = value;
                m_isHave_GVGAttackTotalScore = true;
            }
        }
            
        /// <summary>
        /// GVG守方辅助得分
        /// </summary>
        public bool has_GVGDefendSecGuildScore
        {
            get { return m_isHave_GVGDefendSecGuildScore; }
        }
               
        /// <summary>
        /// GVG守方辅助得分
        /// </summary>
        public int GVGDefendSecGuildScore
        {
            get { return m_GVGDefendSecGuildScore; }
            set
            {
                // Any int is accepted and marked present, including zero.
                m_GVGDefendSecGuildScore = value;
                m_isHave_GVGDefendSecGuildScore = true;
            }
        }
            
        /// <summary>
        /// GVG玩家一天攻击最大个数
        /// </summary>
        public bool has_GVGPlayerAttackMax
        {
            get { return m_isHave_GVGPlayerAttackMax; }
        }
               
        /// <summary>
        /// GVG玩家一天攻击最大个数
        /// </summary>
        public int GVGPlayerAttackMax
        {
            get { return m_GVGPlayerAttackMax; }
            set
            {
                // A daily cap of 0 is stored and flagged, so it reads as an explicit zero rather
                // than an absent cap.
                m_GVGPlayerAttackMax = value;
                m_isHave_GVGPlayerAttackMax = true;
            }
        }
            
        /// <summary>
        /// 是否开启萝卜卡超级R卡
        /// </summary>
        public bool has_IsOpenSuperR
        {
            // Gives IsOpenSuperR a third state alongside true and false: not sent.
            get { return m_isHave_IsOpenSuperR; }
        }
               
        /// <summary>
        /// 是否开启萝卜卡超级R卡
        /// </summary>
        public bool IsOpenSuperR
        {
            get { return m_IsOpenSuperR; }
            set
            {
                // Writing false still marks the switch present, as with every bool switch in this
                // block.
                m_IsOpenSuperR = value;
                m_isHave_IsOpenSuperR = true;
            }
        }
            
        /// <summary>
        /// 是否开启萝卜卡加强
        /// </summary>
        public bool has_IsOpenGRobot
        {
            get { return m_isHave_IsOpenGRobot; }
        }
               
        /// <summary>
        /// 是否开启萝卜卡加强
        /// </summary>
        public bool IsOpenGRobot
        {
            get { return m_IsOpenGRobot; }
            set
            {
                // Stored on its own; it does not change IsOpenSuperR or its flag.
                m_IsOpenGRobot = value;
                m_isHave_IsOpenGRobot = true;
            }
        }

        /// <summary>
        /// GVG加入需要的成员个数
        /// </summary>
        public bool has_GVGJoinNeedMember
        {
            get { return m_isHave_GVGJoinNeedMember; }
        }
               
        /// <summary>
        /// GVG加入需要的成员个数
        /// </summary>
        public int GVGJoinNeedMember
        {
            get { return m_GVGJoinNeedMember; }
            set
            {
                // Any int is accepted as the required member count, with no minimum enforced here.
                m_GVGJoinNeedMember = value;
                m_isHave_GVGJoinNeedMember = true;
            }
        }

        /// <summary>
        /// 是否开启服务器uic
        /// </summary>
        public bool has_IsOpenServerUIC
        {
            get { return m_isHave_IsOpenServerUIC; }
        }
               
        /// <summary>
        /// 是否开启服务器uic
        /// </summary>
        public bool IsOpenServerUIC
        {
            get { return m_IsOpenServerUIC; }
            set
            {
                // Marks the switch present on any write, true or false.
                m_IsOpenServerUIC = value;
                m_isHave_IsOpenServerUIC = true;
            }
        }
            
        /// <summary>
        /// GVG活跃值除数
        /// </summary>
        public bool has_GVGActiveDataInterval
        {
            get { return m_isHave_GVGActiveDataInterval; }
        }
               
        /// <summary>
        /// GVG活跃值除数
        /// </summary>
        public int GVGActiveDataInterval
        {
            get { return m_GVGActiveDataInterval; }
            set
            {
                // Stored verbatim; this setter does not reject 0, so a caller that divides by
                // GVGActiveDataInterval must guard against a zero it receives here.
                m_GVGActiveDataInterval = value;
                m_isHave_GVGActiveDataInterval = true;
            }
        }
            
        /// <summary>
        /// 踢人功能是否开启(抽卡系统的踢人功能)
        /// </summary>
        public bool has_IsKickDrawCardOpen
        {
            get { return m_isHave_IsKickDrawCardOpen; }
        }
               
        /// <summary>
        /// 踢人功能是否开启(抽卡系统的踢人功能)
        /// </summary>
        public bool IsKickDrawCardOpen
        {
            get { return m_IsKickDrawCardOpen; }
            set
            {
                // Writing false still raises has_IsKickDrawCardOpen, so the kick feature can be
                // explicitly reported as off.
                m_IsKickDrawCardOpen = value;
                m_isHave_IsKickDrawCardOpen = true;
            }
        }
            
        /// <summary>
        /// 切换队长的功能是否开启
        /// </summary>
        public bool has_IsSwitchCaptainOpen
        {
            get { return m_isHave_IsSwitchCaptainOpen; }
        }
               
        /// <summary>
        /// 切换队长的功能是否开启
        /// </summary>
        public bool IsSwitchCaptainOpen
        {
            get { return m_IsSwitchCaptainOpen; }
            set
            {
                // Independent of IsKickDrawCardOpen; each switch has its own value and flag.
                m_IsSwitchCaptainOpen = value;
                m_isHave_IsSwitchCaptainOpen = true;
            }
        }
            
        /// <summary>
        /// 一次召回活动分享的个数
        /// </summary>
        public bool has_ReCallShareNumber
        {
            get { return m_isHave_ReCallShareNumber; }
        }
               
        /// <summary>
        /// 一次召回活动分享的个数
        /// </summary>
        public int ReCallShareNumber
        {
            get { return m_ReCallShareNumber; }
            set
            {
                // A share count of 0 is stored and flagged present like any other count.
                m_ReCallShareNumber = value;
                m_isHave_ReCallShareNumber = true;
            }
        }
            
        /// <summary>
        /// 工会周活动多少天后才能参加
        /// </summary>
        public bool has_GVGJoinWeekDay
        {
            // The join, sign-up and exit day counts below each have their own flag, so any of them
            // can be present without the others.
            get { return m_isHave_GVGJoinWeekDay; }
        }
               
        /// <summary>
        /// 工会周活动多少天后才能参加
        /// </summary>
        public int GVGJoinWeekDay
        {
            get { return m_GVGJoinWeekDay; }
            set
            {
                // Stored as given; nothing here orders it against GVGPointWeekDay or
                // GVGOutWeekDay.
                m_GVGJoinWeekDay = value;
                m_isHave_GVGJoinWeekDay = true;
            }
        }
            
        /// <summary>
        /// 工会周活动多少天后才能报名
        /// </summary>
        public bool has_GVGPointWeekDay
        {
            get { return m_isHave_GVGPointWeekDay; }
        }
               
        /// <summary>
        /// 工会周活动多少天后才能报名
        /// </summary>
        public int GVGPointWeekDay
        {
            get { return m_GVGPointWeekDay; }
            set
            {
                // Any int is accepted; the sign-up day count is not checked against the join or
                // exit day counts.
                m_GVGPointWeekDay = value;
                m_isHave_GVGPointWeekDay = true;
            }
        }
            
        /// <summary>
        /// 工会周活动多少天后退出
        /// </summary>
        public bool has_GVGOutWeekDay
        {
            get { return m_isHave_GVGOutWeekDay; }
        }
               
        /// <summary>
        /// 工会周活动多少天后退出
        /// </summary>
        public int GVGOutWeekDay
        {
            get { return m_GVGOutWeekDay; }
            set
            {
                // Stored without comparison to the other week-day values, so an exit day earlier
                // than the join day is kept as sent.
                m_GVGOutWeekDay = value;
                m_isHave_GVGOutWeekDay = true;
            }
        }
            
        /// <summary>
        /// 工会竞技场攻击者/挑战者得分
        /// </summary>
        public bool has_GuildBattleAttackPointPoint
        {
            // Presence flag for the score only; it does not depend on has_IsGuildBattleOpen.
            get { return m_isHave_GuildBattleAttackPointPoint; }
        }
               
        /// <summary>
        /// 工会竞技场攻击者/挑战者得分
        /// </summary>
        public int GuildBattleAttackPointPoint
        {
            get { return m_GuildBattleAttackPointPoint; }
            set
            {
                // Any int is stored as the score, including zero and negatives.
                m_GuildBattleAttackPointPoint = value;
                m_isHave_GuildBattleAttackPointPoint = true;
            }
        }
            
        /// <summary>
        /// 工会竞技场是否开启
        /// </summary>
        public bool has_IsGuildBattleOpen
        {
            get { return m_isHave_IsGuildBattleOpen; }
        }
               
        /// <summary>
        /// 工会竞技场是否开启
        /// </summary>
        public bool IsGuildBattleOpen
        {
            get { return m_IsGuildBattleOpen; }
            set
            {
                // Writing false still marks the switch present; the score and tie-round settings
                // keep their own state.
                m_IsGuildBattleOpen = value;
                m_isHave_IsGuildBattleOpen = true;
            }
        }
            
        /// <summary>
        /// 工会竞技场平局轮数
        /// </summary>
        public bool has_GuildBattleTieRound
        {
            get { return m_isHave_GuildBattleTieRound; }
        }
               
        /// <summary>
        /// 工会竞技场平局轮数
        /// </summary>
        public int GuildBattleTieRound
        {
            get { return m_GuildBattleTieRound; }
            set
            {
                // The round count is stored as given; 0 is kept and marked present.
                m_GuildBattleTieRound = value;
                m_isHave_GuildBattleTieRound = true;
            }
        }
            
        /// <summary>
        /// 工会中心核心功能是否开启
        /// </summary>
        public bool has_IsOpenGuildCore
        {
            get { return m_isHave_IsOpenGuildCore; }
        }
               
        /// <summary>
        /// 工会中心核心功能是否开启
        /// </summary>
        public bool IsOpenGuildCore
        {
            get { return m_IsOpenGuildCore; }
            set
            {
                // Setting the switch does not affect GuildCenterCoreLevel or its flag.
                m_IsOpenGuildCore = value;
                m_isHave_IsOpenGuildCore = true;
            }
        }
            
        /// <summary>
        /// 工会中心核心等级
        /// </summary>
        public bool has_GuildCenterCoreLevel
        {
            get { return m_isHave_GuildCenterCoreLevel; }
        }
               
        /// <summary>
        /// 工会中心核心等级
        /// </summary>
        public int GuildCenterCoreLevel
        {
            get { return m_GuildCenterCoreLevel; }
            set
            {
                // Any int is accepted as the level, with no bounds check here.
                m_GuildCenterCoreLevel = value;
                m_isHave_GuildCenterCoreLevel = true;
            }
        }
            
        /// <summary>
        /// 活动开启日期
        /// </summary>
        public bool has_FestivalBeginTime
        {
            get { return m_isHave_FestivalBeginTime; }
        }
               
        /// <summary>
        /// 活动开启日期
        /// </summary>
        public long FestivalBeginTime
        {
            get { return m_FestivalBeginTime; }
            set
            {
                // Stored as a long without conversion; nothing here checks it against
                // FestivalEndTime.
                m_FestivalBeginTime = value;
                m_isHave_FestivalBeginTime = true;
            }
        }
            
        /// <summary>
        /// 活动截止日期
        /// </summary>
        public bool has_FestivalEndTime
        {
            get { return m_isHave_FestivalEndTime; }
        }
               
        /// <summary>
        /// 活动截止日期
        /// </summary>
        public long FestivalEndTime
        {
            get { return m_FestivalEndTime; }
            set
            {
                // Accepts any long, so an end time earlier than FestivalBeginTime is stored and
                // flagged like any other value.
                m_FestivalEndTime = value;
                m_isHave_FestivalEndTime = true;
            }
        }
            
        /// <summary>
        /// 是否开启BanPick功能
        /// </summary>
        public bool has_IsBanPickOpen
        {
            get { return m_isHave_IsBanPickOpen; }
        }
               
        /// <summary>
        /// 是否开启BanPick功能
        /// </summary>
        public bool IsBanPickOpen
        {
            get { return m_IsBanPickOpen; }
            set
            {
                // The switch and the BanPick time and level settings are separate pairs, each set
                // on its own.
                m_IsBanPickOpen = value;
                m_isHave_IsBanPickOpen = true;
            }
        }
            
        /// <summary>
        /// BanPick时间
        /// </summary>
        public bool has_BanPickTime
        {
            get { return m_isHave_BanPickTime; }
        }
               
        /// <summary>
        /// BanPick时间
        /// </summary>
        public int BanPickTime
        {
            get { return m_BanPickTime; }
            set
            {
                // Stored as an int without unit conversion; a time of 0 is kept and flagged
                // present.
                m_BanPickTime = value;
                m_isHave_BanPickTime = true;
            }
        }
            
        /// <summary>
        /// 是否开启卡牌主题日
        /// </summary>
        public bool has_IsCardThemeDayOpen
        {
            get { return m_isHave_IsCardThemeDayOpen; }
        }
               
        /// <summary>
        /// 是否开启卡牌主题日
        /// </summary>
        public bool IsCardThemeDayOpen
        {
            get { return m_IsCardThemeDayOpen; }
            set
            {
                // Writing either bool marks the theme-day switch present.
                m_IsCardThemeDayOpen = value;
                m_isHave_IsCardThemeDayOpen = true;
            }
        }
            
        /// <summary>
        /// IsYardFeedRabbitOpen
        /// </summary>
        public bool has_IsYardFeedRabbitOpen
        {
            get { return m_isHave_IsYardFeedRabbitOpen; }
        }
               
        /// <summary>
        /// IsYardFeedRabbitOpen
        /// </summary>
        public bool IsYardFeedRabbitOpen
        {
            get { return m_IsYardFeedRabbitOpen; }
            set
            {
                // Same three-state pattern: has_IsYardFeedRabbitOpen tells "not sent" apart from
                // an explicit false.
                m_IsYardFeedRabbitOpen = value;
                m_isHave_IsYardFeedRabbitOpen = true;
            }
        }
            
        /// <summary>
        /// 开启喂兔功能庭院需要的最小等级
        /// </summary>
        public bool has_OpenFeedRabbitNeedYardMinLevel
        {
            get { return m_isHave_OpenFeedRabbitNeedYardMinLevel; }
        }
               
        /// <summary>
        /// 开启喂兔功能庭院需要的最小等级
        /// </summary>
        public int OpenFeedRabbitNeedYardMinLevel
        {
            get { return m_OpenFeedRabbitNeedYardMinLevel; }
            set
            {
                // Stored as given; it is not checked against any yard level here.
                m_OpenFeedRabbitNeedYardMinLevel = value;
                m_isHave_OpenFeedRabbitNeedYardMinLevel = true;
            }
        }
                       
        /// <summary>
        /// TodayYardRabbitOwnerFeedMaxTimes
        /// </summary>
        public bool has_TodayYardRabbitOwnerFeedMaxTimes
        {
            get { return m_isHave_TodayYardRabbitOwnerFeedMaxTimes; }
        }
               
        /// <summary>
        /// TodayYardRabbitOwnerFeedMaxTimes
        /// </summary>
        public int TodayYardRabbitOwnerFeedMaxTimes
        {
            get { return m_TodayYardRabbitOwnerFeedMaxTimes; }
            set
            {
                // The owner, guest and feed-other daily limits are three independent pairs, so
                // setting one never marks the others present.
                m_TodayYardRabbitOwnerFeedMaxTimes = value;
                m_isHave_TodayYardRabbitOwnerFeedMaxTimes = true;
            }
        }
            
        /// <summary>
        /// TodayYardRabbitGuestFeedMaxTimes
        /// </summary>
        public bool has_TodayYardRabbitGuestFeedMaxTimes
        {
            get { return m_isHave_TodayYardRabbitGuestFeedMaxTimes; }
        }
               
        /// <summary>
        /// TodayYardRabbitGuestFeedMaxTimes
        /// </summary>
        public int TodayYardRabbitGuestFeedMaxTimes
        {
            get { return m_TodayYardRabbitGuestFeedMaxTimes; }
            set
            {
                // A daily limit of 0 is kept and flagged present, distinct from an unsent limit.
                m_TodayYardRabbitGuestFeedMaxTimes = value;
                m_isHave_TodayYardRabbitGuestFeedMaxTimes = true;
            }
        }
            
        /// <summary>
        /// TodayYardRabbitFeedOtherMaxTimes
        /// </summary>
        public bool has_TodayYardRabbitFeedOtherMaxTimes
        {
            get { return m_isHave_TodayYardRabbitFeedOtherMaxTimes; }
        }
               
        /// <summary>
        /// TodayYardRabbitFeedOtherMaxTimes
        /// </summary>
        public int TodayYardRabbitFeedOtherMaxTimes
        {
            get { return m_TodayYardRabbitFeedOtherMaxTimes; }
            set
            {
                // Stored as-is, with no relation enforced to the owner or guest limits.
                m_TodayYardRabbitFeedOtherMaxTimes = value;
                m_isHave_TodayYardRabbitFeedOtherMaxTimes = true;
            }
        }
            
        /// <summary>
        /// YardRabbitStageOne
        /// </summary>
        public bool has_YardRabbitStageOne
        {
            get { return m_isHave_YardRabbitStageOne; }
        }
               
        /// <summary>
        /// YardRabbitStageOne
        /// </summary>
        public int YardRabbitStageOne
        {
            get { return m_YardRabbitStageOne; }
            set
            {
                // The three stage values are stored separately; nothing here requires StageOne
                // below StageTwo below StageThree.
                m_YardRabbitStageOne = value;
                m_isHave_YardRabbitStageOne = true;
            }
        }
            
        /// <summary>
        /// YardRabbitStageTwo
        /// </summary>
        public bool has_YardRabbitStageTwo
        {
            get { return m_isHave_YardRabbitStageTwo; }
        }
               
        /// <summary>
        /// YardRabbitStageTwo
        /// </summary>
        public int YardRabbitStageTwo
        {
            get { return m_YardRabbitStageTwo; }
            set
            {
                // Any int is accepted, so stage values sent out of order are stored and flagged as
                // given.
                m_YardRabbitStageTwo = value;
                m_isHave_YardRabbitStageTwo = true;
            }
        }
            
        /// <summary>
        /// YardRabbitStageThree
        /// </summary>
        public bool has_YardRabbitStageThree
        {
            get { return m_isHave_YardRabbitStageThree; }
        }
               
        /// <summary>
        /// YardRabbitStageThree
        /// </summary>
        public int YardRabbitStageThree
        {
            get { return m_YardRabbitStageThree; }
            set
            {
                // Independent write: only m_YardRabbitStageThree and its flag change.
                m_YardRabbitStageThree = value;
                m_isHave_YardRabbitStageThree = true;
            }
        }
            
        /// <summary>
        /// 玉兔每日成长可获得的最大成长值
        /// </summary>
        public bool has_YardRabbitDailyGrowthMaxValue
        {
            get { return m_isHave_YardRabbitDailyGrowthMaxValue; }
        }
               
        /// <summary>
        /// 玉兔每日成长可获得的最大成长值
        /// </summary>
        public int YardRabbitDailyGrowthMaxValue
        {
            get { return m_YardRabbitDailyGrowthMaxValue; }
            set
            {
                // The daily maximum is stored without comparison to YardPerFineFoodAddValue or any
                // other value.
                m_YardRabbitDailyGrowthMaxValue = value;
                m_isHave_YardRabbitDailyGrowthMaxValue = true;
            }
        }
            
        /// <summary>
        /// 喂好米每份增加的值
        /// </summary>
        public bool has_YardPerFineFoodAddValue
        {
            get { return m_isHave_YardPerFineFoodAddValue; }
        }
               
        /// <summary>
        /// 喂好米每份增加的值
        /// </summary>
        public int YardPerFineFoodAddValue
        {
            get { return m_YardPerFineFoodAddValue; }
            set
            {
                // Any int is accepted as the per-portion amount, including zero.
                m_YardPerFineFoodAddValue = value;
                m_isHave_YardPerFineFoodAddValue = true;
            }
        }
            
        /// <summary>
        /// 每只兔每天喂好米次数
        /// </summary>
        public bool has_YardPerRabbitFeedFineFoodMaxTimes
        {
            get { return m_isHave_YardPerRabbitFeedFineFoodMaxTimes; }
        }
               
        /// <summary>
        /// 每只兔每天喂好米次数
        /// </summary>
        public int YardPerRabbitFeedFineFoodMaxTimes
        {
            get { return m_YardPerRabbitFeedFineFoodMaxTimes; }
            set
            {
                // A per-rabbit limit of 0 is stored and flagged present like any other.
                m_YardPerRabbitFeedFineFoodMaxTimes = value;
                m_isHave_YardPerRabbitFeedFineFoodMaxTimes = true;
            }
        }
            
        /// <summary>
        /// 庭院成员最大玉兔战斗次数
        /// </summary>
        public bool has_YardMemberJoinRabbitBattleMaxTimes
        {
            get { return m_isHave_YardMemberJoinRabbitBattleMaxTimes; }
        }
               
        /// <summary>
        /// 庭院成员最大玉兔战斗次数
        /// </summary>
        public int YardMemberJoinRabbitBattleMaxTimes
        {
            get { return m_YardMemberJoinRabbitBattleMaxTimes; }
            set
            {
                // Stored as given; no minimum or maximum is enforced here.
                m_YardMemberJoinRabbitBattleMaxTimes = value;
                m_isHave_YardMemberJoinRabbitBattleMaxTimes = true;
            }
        }
            
        /// <summary>
        /// 兔饱食度上限
        /// </summary>
        public bool has_YardRabbitSatietyMaxValue
        {
            get { return m_isHave_YardRabbitSatietyMaxValue; }
        }
               
        /// <summary>
        /// 兔饱食度上限
        /// </summary>
        public int YardRabbitSatietyMaxValue
        {
            get { return m_YardRabbitSatietyMaxValue; }
            set
            {
                // The satiety, nutrition and mood caps are three separate pairs, each flagged only
                // by its own setter.
                m_YardRabbitSatietyMaxValue = value;
                m_isHave_YardRabbitSatietyMaxValue = true;
            }
        }
            
        /// <summary>
        /// 兔营养值上限
        /// </summary>
        public bool has_YardRabbitNutritionMaxValue
        {
            get { return m_isHave_YardRabbitNutritionMaxValue; }
        }
               
        /// <summary>
        /// 兔营养值上限
        /// </summary>
        public int YardRabbitNutritionMaxValue
        {
            get { return m_YardRabbitNutritionMaxValue; }
            set
            {
                // Any int is accepted as the cap; a zero cap is kept and marked present.
                m_YardRabbitNutritionMaxValue = value;
                m_isHave_YardRabbitNutritionMaxValue = true;
            }
        }
            
        /// <summary>
        /// 兔心情值上限
        /// </summary>
        public bool has_YardRabbitMoodMaxValue
        {
            get { return m_isHave_YardRabbitMoodMaxValue; }
        }
               
        /// <summary>
        /// 兔心情值上限
        /// </summary>
        public int YardRabbitMoodMaxValue
        {
            get { return m_YardRabbitMoodMaxValue; }
            set
            {
                // Stored without checks, like the other two rabbit caps.
                m_YardRabbitMoodMaxValue = value;
                m_isHave_YardRabbitMoodMaxValue = true;
            }
        }
            
        /// <summary>
        /// 玉兔预览掉落ID
        /// </summary>
        public bool has_YardRabbitBattlePreviewDropId
        {
            get { return m_isHave_YardRabbitBattlePreviewDropId; }
        }
               
        /// <summary>
        /// 玉兔预览掉落ID
        /// </summary>
        public int YardRabbitBattlePreviewDropId
        {
            get { return m_YardRabbitBattlePreviewDropId; }
            set
            {
                // The ID is stored as-is and not checked against any table here.
                m_YardRabbitBattlePreviewDropId = value;
                m_isHave_YardRabbitBattlePreviewDropId = true;
            }
        }
            
        /// <summary>
        /// BanPick竞技场等级
        /// </summary>
        public bool has_BanPickAreanLevel
        {
            get { return m_isHave_BanPickAreanLevel; }
        }
               
        /// <summary>
        /// BanPick竞技场等级
        /// </summary>
        public int BanPickAreanLevel
        {
            get { return m_BanPickAreanLevel; }
            set
            {
                // Separate from IsBanPickOpen and BanPickTime; the level can be present while
                // those are unset.
                m_BanPickAreanLevel = value;
                m_isHave_BanPickAreanLevel = true;
            }
        }
            
        /// <summary>
        /// 是否开启工坊功能
        /// </summary>
        public bool has_IsCraftCardOpen
        {
            get { return m_isHave_IsCraftCardOpen; }
        }
               
        /// <summary>
        /// 是否开启工坊功能
        /// </summary>
        public bool IsCraftCardOpen
        {
            get { return m_IsCraftCardOpen; }
            set
            {
                // Writing false still raises has_IsCraftCardOpen, marking the feature as
                // explicitly off.
                m_IsCraftCardOpen = value;
                m_isHave_IsCraftCardOpen = true;
            }
        }
            
        /// <summary>
        /// 是否开启急速换卡功能
        /// </summary>
        public bool has_IsQuickChangeCardOpen
        {
            get { return m_isHave_IsQuickChangeCardOpen; }
        }
               
        /// <summary>
        /// 是否开启急速换卡功能
        /// </summary>
        public bool IsQuickChangeCardOpen
        {
            get { return m_IsQuickChangeCardOpen; }
            set
            {
                // Independent switch; it changes only its own value and flag.
                m_IsQuickChangeCardOpen = value;
                m_isHave_IsQuickChangeCardOpen = true;
            }
        }
            
        /// <summary>
        /// 卡片娃娃上限
        /// </summary>
        public bool has_CardBabyCountMax
        {
            get { return m_isHave_CardBabyCountMax; }
        }
               
        /// <summary>
        /// 卡片娃娃上限
        /// </summary>
        public int CardBabyCountMax
        {
            get { return m_CardBabyCountMax; }
            set
            {
                // Any int is accepted as the maximum, including zero and negatives.
                m_CardBabyCountMax = value;
                m_isHave_CardBabyCountMax = true;
            }
        }
            
        /// <summary>
        /// 工会寻宝每天铲的次数
        /// </summary>
        public bool has_GuildTreasureScoopNumber
        {
            get { return m_isHave_GuildTreasureScoopNumber; }
        }
               
        /// <summary>
        /// 工会寻宝每天铲的次数
        /// </summary>
        public int GuildTreasureScoopNumber
        {
            get { return m_GuildTreasureScoopNumber; }
            set
            {
                // A daily count of 0 is stored and flagged present.
                m_GuildTreasureScoopNumber = value;
                m_isHave_GuildTreasureScoopNumber = true;
            }
        }
            
        /// <summary>
        /// 是否开启师徒任务
        /// </summary>
        public bool has_IsOpenMentorTask
        {
            get { return m_isHave_IsOpenMentorTask; }
        }
               
        /// <summary>
        /// 是否开启师徒任务
        /// </summary>
        public bool IsOpenMentorTask
        {
            get { return m_IsOpenMentorTask; }
            set
            {
                // Writing either bool marks the switch present; no other setting changes with it.
                m_IsOpenMentorTask = value;
                m_isHave_IsOpenMentorTask = true;
            }
        }
            
        /// <summary>
        /// 工会寻宝NPC使用间隔时间
        /// </summary>
        public bool has_TreasureNpcTime
        {
            get { return m_isHave_TreasureNpcTime; }
        }
               
        /// <summary>
        /// 工会寻宝NPC使用间隔时间
        /// </summary>
        public int TreasureNpcTime
        {
            get { return m_TreasureNpcTime; }
            set
            {
                // Stored as an int with no unit conversion; the interval is not checked against
                // any range here.
                m_TreasureNpcTime = value;
                m_isHave_TreasureNpcTime = true;
            }
        }
            
        /// <summary>
        /// 新手指引领取最大人数
        /// </summary>
        public bool has_BeNewbeeMaxCount
        {
            get { return m_isHave_BeNewbeeMaxCount; }
        }
               
        /// <summary>
        /// 新手指引领取最大人数
        /// </summary>
        public int BeNewbeeMaxCount
        {
            get { return m_BeNewbeeMaxCount; }
            set
            {
                // Stored as given; this maximum is not tied to IsOpenNewbee, so it can be present
                // while the switch is unset.
                m_BeNewbeeMaxCount = value;
                m_isHave_BeNewbeeMaxCount = true;
            }
        }
            
        /// <summary>
        /// 是否开启新手指引
        /// </summary>
        public bool has_IsOpenNewbee
        {
            get { return m_isHave_IsOpenNewbee; }
        }
               
        /// <summary>
        /// 是否开启新手指引
        /// </summary>
        public bool IsOpenNewbee
        {
            get { return m_IsOpenNewbee; }
            set
            {
                // Same three-state pattern as the other switches: unset, explicit true or explicit
                // false.
                m_IsOpenNewbee = value;
                m_isHave_IsOpenNewbee = true;
            }
        }
            
        /// <summary>
        /// 世界Boss开始时间
        /// </summary>
        public bool has_WorldBossBeginTime
        {
            get { return m_isHave_WorldBossBeginTime; }
        }
               
        /// <summary>
        /// 世界Boss开始时间
        /// </summary>
        public long WorldBossBeginTime
        {
            get { return m_WorldBossBeginTime; }
            set
            {
                // Stored as a long with no conversion; it is not checked against
                // WorldBossBattleEndTime.
                m_WorldBossBeginTime = value;
                m_isHave_WorldBossBeginTime = true;
            }
        }
            
        /// <summary>
        /// 世界Boss战斗结束时间
        /// </summary>
        public bool has_WorldBossBattleEndTime
        {
            get { return m_isHave_WorldBossBattleEndTime; }
        }
               
        /// <summary>
        /// 世界Boss战斗结束时间
        /// </summary>
        public long WorldBossBattleEndTime
        {
            get { return m_WorldBossBattleEndTime; }
            set
            {
                // Accepts any long, so a battle end earlier than WorldBossBeginTime is stored and
                // flagged like any other value.
                m_WorldBossBattleEndTime = value;
                m_isHave_WorldBossBattleEndTime = true;
            }
        }
            
        /// <summary>
        /// 世界Boss完成结束时间
        /// </summary>
        public bool has_WorldBossAllEndTime
        {
            // Like every has_ property in this block, it only returns the stored flag and has no
            // setter of its own.
            get { return m_isHave_WorldBossAllEndTime; }
        }
    }
}
