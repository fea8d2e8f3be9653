#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public partial class _DBBasePlayer {
    /// <summary>
    /// Each value field sits directly after a bool flag of the same name. Both start at their
    /// defaults, so a field still at 0, false or null can be told apart from one explicitly set
    /// only by its flag.
    /// </summary>
    private bool m_isHave_guid;
    private ulong m_guid;
    private bool m_isHave_name;
    /// <summary>
    /// String fields start null, not empty, until a value is assigned.
    /// </summary>
    private string m_name;
    private bool m_isHave_account;
    private string m_account;
    private bool m_isHave_sceneId;
    private int m_sceneId;
    private bool m_isHave_posX;
    /// <summary>
    /// Position is stored as X and Z only, with facing kept in a separate float further down.
    /// </summary>
    private float m_posX;
    private bool m_isHave_posZ;
    private float m_posZ;
    private bool m_isHave_createTime;
    /// <summary>
    /// Stored times mix widths: most are long, some such as m_adventureStartTime and m_OnlineTime
    /// are ulong, and m_nextRecoverTimeVigour is int. Code that copies a value between them must
    /// convert explicitly. For example, a negative long cannot go into a ulong field unchanged.
    /// </summary>
    private long m_createTime;
    private bool m_isHave_lastLogoutTime;
    private long m_lastLogoutTime;
    private bool m_isHave_icon;
    private ulong m_icon;
    private bool m_isHave_FirstLogin;
    private bool m_FirstLogin;
    private bool m_isHave_stamina;
    private int m_stamina;
    private bool m_isHave_nextRecoverTime;
    private long m_nextRecoverTime;
    private bool m_isHave_guild;
    private ulong m_guild;
    private bool m_isHave_staminaBuyTimes;
    private int m_staminaBuyTimes;
    private bool m_isHave_todayConstStamina;
    private int m_todayConstStamina;
    private bool m_isHave_guildLeaveTime;
    private long m_guildLeaveTime;
    /// <summary>
    /// This flag has no scalar partner; its value is the list declared after the last scalar field.
    /// </summary>
    private bool m_isHave_dailyStaminaGetFlags;
    private bool m_isHave_adventureStartTime;
    private ulong m_adventureStartTime;
    private bool m_isHave_adventureID;
    private int m_adventureID;
    private bool m_isHave_adventureBattleType;
    private int m_adventureBattleType;
    private bool m_isHave_TreasureHuntStartTime;
    private ulong m_TreasureHuntStartTime;
    private bool m_isHave_TreasureHuntOpen;
    private bool m_TreasureHuntOpen;
    private bool m_isHave_TreasureHuntStoryId;
    private int m_TreasureHuntStoryId;
    private bool m_isHave_joinGuildTime;
    private long m_joinGuildTime;
    private bool m_isHave_OnlineTime;
    private ulong m_OnlineTime;
    private bool m_isHave_BanTime;
    private long m_BanTime;
    private bool m_isHave_BanReason;
    private string m_BanReason;
    private bool m_isHave_lastLvUpTime;
    private long m_lastLvUpTime;
    private bool m_isHave_msdkInfo;
    /// <summary>
    /// Nested message fields hold a reference that starts null. Their flag and the reference are
    /// separate, so code should check both before reading members.
    /// </summary>
    private _MSDK m_msdkInfo;
    private bool m_isHave_rtCallCardPosX;
    private float m_rtCallCardPosX;
    private bool m_isHave_rtCallCardPosZ;
    private float m_rtCallCardPosZ;
    private bool m_isHave_rtCallCardFaceDir;
    private float m_rtCallCardFaceDir;
    private bool m_isHave_vigour;
    private int m_vigour;
    private bool m_isHave_nextRecoverTimeVigour;
    private int m_nextRecoverTimeVigour;
    private bool m_isHave_lastRecoverDayVigour;
    private int m_lastRecoverDayVigour;
    private bool m_isHave_recoverTotalTodayVigour;
    private int m_recoverTotalTodayVigour;
    private bool m_isHave_lastSnapLogTime;
    private long m_lastSnapLogTime;
    private bool m_isHave_save_amt;
    private long m_save_amt;
    private bool m_isHave_forceExitBattleTime;
    private long m_forceExitBattleTime;
    private bool m_isHave_asyncPVPRefreshRobotDataTimes;
    private int m_asyncPVPRefreshRobotDataTimes;
    private bool m_isHave_recharge_amt;
    private long m_recharge_amt;
    private bool m_isHave_headframe;
    private int m_headframe;
    private bool m_isHave_lastRechargeTime;
    private long m_lastRechargeTime;
    private bool m_isHave_lastLoginManager;
    private int m_lastLoginManager;
    private bool m_isHave_lastYardOwner;
    private ulong m_lastYardOwner;
    private bool m_isHave_sex;
    private int m_sex;
    private bool m_isHave_lastRTPosX;
    private float m_lastRTPosX;
    private bool m_isHave_lastRTPosZ;
    private float m_lastRTPosZ;
    private bool m_isHave_lastRTFaceDir;
    private float m_lastRTFaceDir;
    private bool m_isHave_lastYardOpTime;
    private long m_lastYardOpTime;
    private bool m_isHave_yardHelpCnt;
    private int m_yardHelpCnt;
    private bool m_isHave_yardStealCnt;
    private int m_yardStealCnt;
    private bool m_isHave_guildPunishTime;
    private long m_guildPunishTime;
    private bool m_isHave_lastBattleTag;
    private int m_lastBattleTag;
    private bool m_isHave_aqBanAddFriendTimeStamp;
    private long m_aqBanAddFriendTimeStamp;
    private bool m_isHave_aqBanAddFriendReason;
    private string m_aqBanAddFriendReason;
    private bool m_isHave_lastCardVisitTime;
    private long m_lastCardVisitTime;
    private bool m_isHave_visitingCard;
    private int m_visitingCard;
    private bool m_isHave_guildBossTrailCount;
    private int m_guildBossTrailCount;
    private bool m_isHave_aqidipmessage;
    private string m_aqidipmessage;
    private bool m_isHave_joinOtherAdventureTeamCount;
    private int m_joinOtherAdventureTeamCount;
    private bool m_isHave_idipYuanbaoCount;
    private int m_idipYuanbaoCount;
    private bool m_isHave_limitedTimeRebate;
    /// <summary>
    /// Like m_msdkInfo, this and the other nested message fields below are reference-typed and stay
    /// null until assigned.
    /// </summary>
    private _LimitedTimeRebate m_limitedTimeRebate;
    private bool m_isHave_longTimeRebate;
    private _LongTimeRebate m_longTimeRebate;
    private bool m_isHave_DailyConsumedStamina;
    private long m_DailyConsumedStamina;
    private bool m_isHave_DailyConsumedBindYuanbao;
    private long m_DailyConsumedBindYuanbao;
    private bool m_isHave_DailyConsumedYuanbao;
    private long m_DailyConsumedYuanbao;
    private bool m_isHave_DailyConsumedGoldCoin;
    private long m_DailyConsumedGoldCoin;
    private bool m_isHave_LastGuideID;
    private int m_LastGuideID;
    private bool m_isHave_DailyAmt;
    private long m_DailyAmt;
    private bool m_isHave_isfirstDrawcard;
    private bool m_isfirstDrawcard;
    private bool m_isHave_pandoraActivityData;
    private _PandoraActivityData m_pandoraActivityData;
    private bool m_isHave_present_amt;
    private int m_present_amt;
    private bool m_isHave_BanAddFriendTimeStamp;
    private long m_BanAddFriendTimeStamp;
    private bool m_isHave_BanAddFriendReason;
    private string m_BanAddFriendReason;
    private bool m_isHave_lastRecvMailTime;
    private long m_lastRecvMailTime;
    private bool m_isHave_cardLimitList;
    private _CardLimitList m_cardLimitList;
    private bool m_isHave_DrawCardOP2Prob;
    private int m_DrawCardOP2Prob;
    private bool m_isHave_DrawCardOP2Over;
    private bool m_DrawCardOP2Over;
    private bool m_isHave_DrawCardOP2Reset;
    private bool m_DrawCardOP2Reset;
    private bool m_isHave_FaceDir;
    private float m_FaceDir;
    private bool m_isHave_ContinueLoginDay;
    private int m_ContinueLoginDay;
    private bool m_isHave_TodayAnswer;
    private bool m_TodayAnswer;
    private bool m_isHave_lastUpdateLoginDayQuestTime;
    private long m_lastUpdateLoginDayQuestTime;
    private bool m_isHave_TdStoryLevelCSBattleTime;
    private int m_TdStoryLevelCSBattleTime;
    private bool m_isHave_TdSoulStarCSBattleTime;
    private int m_TdSoulStarCSBattleTime;
    private bool m_isHave_TdAwakeCSBattleTime;
    private int m_TdAwakeCSBattleTime;
    private bool m_isHave_TdTowerCSBattleTime;
    private int m_TdTowerCSBattleTime;
    private bool m_isHave_TdDrawCardTime;
    private int m_TdDrawCardTime;
    private bool m_isHave_TdDrawCardTotalTime;
    private int m_TdDrawCardTotalTime;
    private bool m_isHave_DrawCardTotalTime;
    private int m_DrawCardTotalTime;
    private bool m_isHave_RechargeTotalTime;
    private int m_RechargeTotalTime;
    private bool m_isHave_TodayTotalRecharge;
    private long m_TodayTotalRecharge;
    private bool m_isHave_GetURCount;
    private int m_GetURCount;
    private bool m_isHave_GetSSRCount;
    private int m_GetSSRCount;
    private bool m_isHave_GetSRCount;
    private int m_GetSRCount;
    private bool m_isHave_DrawCardUpNumber;
    private int m_DrawCardUpNumber;
    private bool m_isHave_LuckEmperorBlessBagGuid;
    private ulong m_LuckEmperorBlessBagGuid;
    private bool m_isHave_BombDailyPlayCount;
    private int m_BombDailyPlayCount;
    private bool m_isHave_DrawCardUpOP1Prob;
    private int m_DrawCardUpOP1Prob;
    private bool m_isHave_FirstShare;
    private bool m_FirstShare;
    private bool m_isHave_cloudSummonAward;
    private int m_cloudSummonAward;
    private bool m_isHave_PreRoleFirstQuery;
    private bool m_PreRoleFirstQuery;
    private bool m_isHave_DrawCardIosCommentsIssue;
    private int m_DrawCardIosCommentsIssue;
    /// <summary>
    /// The daily and weekly reset stamps are int, not long like most other stored times.
    /// </summary>
    /// <summary>
    /// Presence flag for the m_PresenterShop list declared below.
    /// </summary>
    /// <summary>
    /// Both lists start empty, never null, so callers can enumerate or add to them without a null
    /// check. Unlike the scalar fields, each list has no backing value beside its flag. Its
    /// contents live here, while m_isHave_dailyStaminaGetFlags and m_isHave_PresenterShop sit
    /// separately among the scalars.
    /// </summary>
    private scg::List<int> m_dailyStaminaGetFlags = new scg::List<int>();

    /// <summary>
    /// All flags stay false, numbers 0, strings and nested messages null, and the list empty, so a
    /// fresh instance reports every field as unset.
    /// </summary>
    public _DBBasePlayer() {
    }

    /// <summary>
    /// Creates an empty instance, passes it with the stream to the two-argument overload, and
    /// returns it. The stream is read from its current position and is neither closed nor rewound
    /// here.
    /// </summary>
    public static _DBBasePlayer Deserialize(global::System.IO.Stream stream) {
      _DBBasePlayer message = new _DBBasePlayer();
      Deserialize(stream, message);
      return message;
    }

    /// <summary>
    /// Follows the same create, fill and return steps as Deserialize(Stream). It differs only in
    /// calling the length-delimited overload for the actual reading.
    /// </summary>
    public static _DBBasePlayer DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBBasePlayer message = new _DBBasePlayer();
      DeserializeLengthDelimited(stream, message);
      return message;
    }

    /// <summary>
    /// The caller's length is passed through unchanged to the overload that reads the data. This
    /// method does not check it against the stream's size.
    /// </summary>
    public static _DBBasePlayer DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBBasePlayer message = new _DBBasePlayer();
      DeserializeLength(stream, length, message);
      return message;
    }

    /// <summary>
    /// The MemoryStream is built directly over the caller's buffer and disposed when the using
    /// block ends. The returned message outlives the stream. A null buffer makes the MemoryStream
    /// constructor throw before any reading starts.
    /// </summary>
    public static _DBBasePlayer Deserialize(byte[] buffer) {
      _DBBasePlayer message = new _DBBasePlayer();
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer)) {
        // The cast makes the Stream overload the explicit target, keeping this call apart from the
        // byte[] overloads declared here.
        Deserialize((global::System.IO.Stream)memoryStream, message);
      }
      return message;
    }

    /// <summary>
    /// Fills the caller's instance instead of a new one and returns that same reference. This
    /// method clears nothing beforehand, so any reset of earlier values depends on the overload it
    /// calls.
    /// </summary>
    public static _DBBasePlayer Deserialize(byte[] buffer, _DBBasePlayer instance) {
      using (global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream(buffer)) {
        Deserialize((global::System.IO.Stream)memoryStream, instance);
      }
      // Returning the argument itself lets callers write x = Deserialize(bytes, x) or chain the
      // call. No copy is made.
      return instance;
    }
  }
  #endregion
}
#endregion Designer generated code
