/*
 * Holds one player's base record as a long run of optional fields, each paired with a presence
 * flag, and turns a whole record into bytes. Every value property's setter stores the value and
 * raises its matching flag, and its getter returns the stored value whether or not the flag is up.
 * The has_ properties expose those flags read-only. SerializeToBytes runs the class's Serialize
 * into a memory stream and returns the bytes, and SerializeLengthDelimited builds on it by writing
 * the byte count ahead of them. None of these members lowers a flag once it is raised.
 */
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    /// <summary>
    /// 玩家基本数据
    /// </summary>
    public partial class _DBBasePlayer
    {
        /// <summary>
        /// Serializes the whole record into a fresh MemoryStream and returns ToArray's result. That
        /// array is exactly as long as the bytes written and stays valid after the using block
        /// disposes the stream.
        /// </summary>
        public static byte[] SerializeToBytes(_DBBasePlayer instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // The byte layout, and how the presence flags affect it, comes entirely from
                // Serialize. This method only supplies the stream and collects what was written.
                ProtobufPacket._DBBasePlayer.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes a length-prefixed record so several records can share one stream and a reader can
        /// find where each one ends. For example, a record that serializes to 300 bytes goes out as
        /// the prefix for 300, followed by those 300 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBBasePlayer instance)
        {
            // The record is first serialized into a separate array, because its length must be
            // known before the prefix can be written. This costs one extra buffer the size of the
            // record.
            byte[] buffer = ProtobufPacket._DBBasePlayer.SerializeToBytes(instance);
            // An array length is never negative, so the cast to uint keeps every possible value
            // unchanged.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            // The prefix has already gone to the stream, so the body follows it directly from
            // offset 0. A reader must take the length first and then read exactly that many bytes.
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once the guid setter has run. Reading guid never raises this flag.
        /// </summary>
        public bool has_guid
        {
            get
            {
                return m_isHave_guid;
            }
        }
        /// <summary>
        /// Assigning any value, including 0, raises m_isHave_guid. That is how has_guid tells an
        /// explicit zero apart from a field that was never given a value.
        /// </summary>
        public ulong guid
        {
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
            // The getter does not consult the flag, so with has_guid false it simply returns
            // whatever the backing field holds.
            get
            {
                return m_guid;
            }
        }
        public bool has_name
        {
            get
            {
                return m_isHave_name;
            }
        }
        /// <summary>
        /// The setter stores the value without checking it, so assigning null or an empty string
        /// still marks name as present. Code that treats has_name as meaning "has text" must also
        /// check the value.
        /// </summary>
        public string name
        {
            set
            {
                m_name = value;
                m_isHave_name = true;
            }
            get
            {
                return m_name;
            }
        }
        public bool has_account
        {
            get
            {
                return m_isHave_account;
            }
        }
        /// <summary>
        /// Same pattern as name: once assigned, any string (null included) makes has_account true.
        /// </summary>
        public string account
        {
            set
            {
                m_account = value;
                m_isHave_account = true;
            }
            get
            {
                return m_account;
            }
        }
        public bool has_sceneId
        {
            get
            {
                return m_isHave_sceneId;
            }
        }
        /// <summary>
        /// sceneId is stored as given, with no range check. Assigning 0 or a negative number raises
        /// the flag just like any other value.
        /// </summary>
        public int sceneId
        {
            set
            {
                m_sceneId = value;
                m_isHave_sceneId = true;
            }
            get
            {
                return m_sceneId;
            }
        }
        public bool has_posX
        {
            get
            {
                return m_isHave_posX;
            }
        }
        /// <summary>
        /// posX and posZ keep separate flags, so setting one does not mark the other present. A
        /// record can therefore carry has_posX true while has_posZ is still false.
        /// </summary>
        public float posX
        {
            set
            {
                // NaN and infinities are ordinary float values here, and they are stored and
                // flagged like any other number.
                m_posX = value;
                m_isHave_posX = true;
            }
            get
            {
                return m_posX;
            }
        }
        public bool has_posZ
        {
            get
            {
                return m_isHave_posZ;
            }
        }
        public float posZ
        {
            set
            {
                m_posZ = value;
                m_isHave_posZ = true;
            }
            get
            {
                return m_posZ;
            }
        }
        public bool has_createTime
        {
            get
            {
                return m_isHave_createTime;
            }
        }
        /// <summary>
        /// createTime is a signed long with no validation. A negative value is accepted and marked
        /// present.
        /// </summary>
        public long createTime
        {
            set
            {
                m_createTime = value;
                m_isHave_createTime = true;
            }
            get
            {
                return m_createTime;
            }
        }
        public bool has_lastLogoutTime
        {
            get
            {
                return m_isHave_lastLogoutTime;
            }
        }
        /// <summary>
        /// lastLogoutTime follows the same store-then-flag order. The value lands in
        /// m_lastLogoutTime before the flag is raised, and both happen within the one setter call.
        /// </summary>
        public long lastLogoutTime
        {
            set
            {
                m_lastLogoutTime = value;
                m_isHave_lastLogoutTime = true;
            }
            get
            {
                return m_lastLogoutTime;
            }
        }
        public bool has_icon
        {
            get
            {
                return m_isHave_icon;
            }
        }
        /// <summary>
        /// icon is unsigned, so a negative number cannot be assigned without an explicit cast, and
        /// such a cast wraps around. For example, unchecked((ulong)-1L) becomes
        /// 18446744073709551615.
        /// </summary>
        public ulong icon
        {
            set
            {
                m_icon = value;
                m_isHave_icon = true;
            }
            get
            {
                return m_icon;
            }
        }
        public bool has_FirstLogin
        {
            get
            {
                return m_isHave_FirstLogin;
            }
        }
        /// <summary>
        /// Assigning false raises the flag too. So has_FirstLogin true with FirstLogin false means
        /// false was set on purpose, while has_FirstLogin false means the field was never assigned.
        /// </summary>
        public bool FirstLogin
        {
            set
            {
                m_FirstLogin = value;
                m_isHave_FirstLogin = true;
            }
            get
            {
                return m_FirstLogin;
            }
        }
        public bool has_stamina
        {
            get
            {
                return m_isHave_stamina;
            }
        }
        /// <summary>
        /// stamina is stored unclamped. Any int, negative or beyond whatever limit the game uses,
        /// is kept as given.
        /// </summary>
        public int stamina
        {
            set
            {
                m_stamina = value;
                m_isHave_stamina = true;
            }
            get
            {
                return m_stamina;
            }
        }
        public bool has_nextRecoverTime
        {
            get
            {
                return m_isHave_nextRecoverTime;
            }
        }
        /// <summary>
        /// nextRecoverTime is a long, while nextRecoverTimeVigour further down is an int. The two
        /// cannot hold the same range of values.
        /// </summary>
        public long nextRecoverTime
        {
            set
            {
                m_nextRecoverTime = value;
                m_isHave_nextRecoverTime = true;
            }
            get
            {
                return m_nextRecoverTime;
            }
        }
        public bool has_guild
        {
            get
            {
                return m_isHave_guild;
            }
        }
        /// <summary>
        /// guild is an unsigned 64-bit value, like guid. Zero counts as present once assigned.
        /// </summary>
        public ulong guild
        {
            set
            {
                m_guild = value;
                m_isHave_guild = true;
            }
            get
            {
                return m_guild;
            }
        }
        public bool has_staminaBuyTimes
        {
            get
            {
                return m_isHave_staminaBuyTimes;
            }
        }
        /// <summary>
        /// staminaBuyTimes is an int counter with no bounds. Incrementing it through the property,
        /// for example staminaBuyTimes++, reads the field and then writes it back, which also
        /// raises the flag.
        /// </summary>
        public int staminaBuyTimes
        {
            set
            {
                m_staminaBuyTimes = value;
                m_isHave_staminaBuyTimes = true;
            }
            get
            {
                return m_staminaBuyTimes;
            }
        }
        public bool has_todayConstStamina
        {
            get
            {
                return m_isHave_todayConstStamina;
            }
        }
        /// <summary>
        /// todayConstStamina behaves like every other int field: the write stores the value, and
        /// the flag goes up regardless of the value.
        /// </summary>
        public int todayConstStamina
        {
            set
            {
                m_todayConstStamina = value;
                m_isHave_todayConstStamina = true;
            }
            get
            {
                return m_todayConstStamina;
            }
        }
        public bool has_guildLeaveTime
        {
            get
            {
                return m_isHave_guildLeaveTime;
            }
        }
        /// <summary>
        /// guildLeaveTime is a signed long, so callers converting from an unsigned time value must
        /// make sure it fits within long's range.
        /// </summary>
        public long guildLeaveTime
        {
            set
            {
                m_guildLeaveTime = value;
                m_isHave_guildLeaveTime = true;
            }
            get
            {
                return m_guildLeaveTime;
            }
        }
        public bool has_dailyStaminaGetFlags
        {
            get
            {
                return m_isHave_dailyStaminaGetFlags;
            }
        }
        /// <summary>
        /// The setter keeps the reference it is given; it does not copy the list. Later Add or
        /// Remove calls on that same list change this record without touching the flag, and
        /// assigning null still marks the field present.
        /// </summary>
        public List<int> dailyStaminaGetFlags
        {
            set
            {
                m_dailyStaminaGetFlags = value;
                m_isHave_dailyStaminaGetFlags = true;
            }
            get
            {
                // Hands out the live list, so callers that add items through the getter change the
                // record directly. has_dailyStaminaGetFlags does not react to those changes.
                return m_dailyStaminaGetFlags;
            }
        }
        public bool has_adventureStartTime
        {
            get
            {
                return m_isHave_adventureStartTime;
            }
        }
        /// <summary>
        /// adventureStartTime is unsigned, unlike most of the time fields in this class, which are
        /// signed longs. Copying it into one of those needs a cast, and that cast wraps any value
        /// above long.MaxValue to a negative number.
        /// </summary>
        public ulong adventureStartTime
        {
            set
            {
                m_adventureStartTime = value;
                m_isHave_adventureStartTime = true;
            }
            get
            {
                return m_adventureStartTime;
            }
        }
        public bool has_adventureID
        {
            get
            {
                return m_isHave_adventureID;
            }
        }
        /// <summary>
        /// adventureID is a plain int with its own flag. It is independent of adventureStartTime,
        /// so setting one does not mark the other present.
        /// </summary>
        public int adventureID
        {
            set
            {
                m_adventureID = value;
                m_isHave_adventureID = true;
            }
            get
            {
                return m_adventureID;
            }
        }
        public bool has_adventureBattleType
        {
            get
            {
                return m_isHave_adventureBattleType;
            }
        }
        /// <summary>
        /// adventureBattleType stores any int, and no check ties it to adventureID.
        /// </summary>
        public int adventureBattleType
        {
            set
            {
                m_adventureBattleType = value;
                m_isHave_adventureBattleType = true;
            }
            get
            {
                return m_adventureBattleType;
            }
        }
        public bool has_TreasureHuntStartTime
        {
            get
            {
                return m_isHave_TreasureHuntStartTime;
            }
        }
        /// <summary>
        /// TreasureHuntStartTime is unsigned like adventureStartTime, so the same cast concerns
        /// apply when mixing it with the signed time fields.
        /// </summary>
        public ulong TreasureHuntStartTime
        {
            set
            {
                m_TreasureHuntStartTime = value;
                m_isHave_TreasureHuntStartTime = true;
            }
            get
            {
                return m_TreasureHuntStartTime;
            }
        }
        public bool has_TreasureHuntOpen
        {
            get
            {
                return m_isHave_TreasureHuntOpen;
            }
        }
        /// <summary>
        /// As with FirstLogin, assigning false raises the flag, so has_TreasureHuntOpen separates
        /// "explicitly closed" from "never set".
        /// </summary>
        public bool TreasureHuntOpen
        {
            set
            {
                m_TreasureHuntOpen = value;
                m_isHave_TreasureHuntOpen = true;
            }
            get
            {
                return m_TreasureHuntOpen;
            }
        }
        public bool has_TreasureHuntStoryId
        {
            get
            {
                return m_isHave_TreasureHuntStoryId;
            }
        }
        /// <summary>
        /// TreasureHuntStoryId is a plain int. Setting it does not mark TreasureHuntOpen or
        /// TreasureHuntStartTime present.
        /// </summary>
        public int TreasureHuntStoryId
        {
            set
            {
                m_TreasureHuntStoryId = value;
                m_isHave_TreasureHuntStoryId = true;
            }
            get
            {
                return m_TreasureHuntStoryId;
            }
        }
        public bool has_joinGuildTime
        {
            get
            {
                return m_isHave_joinGuildTime;
            }
        }
        /// <summary>
        /// joinGuildTime is independent of guild and guildLeaveTime; each of the three has its own
        /// flag, and none of them updates the others.
        /// </summary>
        public long joinGuildTime
        {
            set
            {
                m_joinGuildTime = value;
                m_isHave_joinGuildTime = true;
            }
            get
            {
                return m_joinGuildTime;
            }
        }
        public bool has_OnlineTime
        {
            get
            {
                return m_isHave_OnlineTime;
            }
        }
        /// <summary>
        /// OnlineTime is unsigned, so an accumulated total never needs a negative value.
        /// Subtracting past zero in unchecked code wraps: for example, 0UL minus 1 becomes
        /// 18446744073709551615.
        /// </summary>
        public ulong OnlineTime
        {
            set
            {
                m_OnlineTime = value;
                m_isHave_OnlineTime = true;
            }
            get
            {
                return m_OnlineTime;
            }
        }
        public bool has_BanTime
        {
            get
            {
                return m_isHave_BanTime;
            }
        }
        /// <summary>
        /// BanTime is a signed long with no validation. Its flag is separate from BanReason's, so
        /// either can be present without the other.
        /// </summary>
        public long BanTime
        {
            set
            {
                m_BanTime = value;
                m_isHave_BanTime = true;
            }
            get
            {
                return m_BanTime;
            }
        }
        public bool has_BanReason
        {
            get
            {
                return m_isHave_BanReason;
            }
        }
        /// <summary>
        /// Like every string field here, a null BanReason still counts as present once assigned.
        /// </summary>
        public string BanReason
        {
            set
            {
                m_BanReason = value;
                m_isHave_BanReason = true;
            }
            get
            {
                return m_BanReason;
            }
        }
        public bool has_lastLvUpTime
        {
            get
            {
                return m_isHave_lastLvUpTime;
            }
        }
        /// <summary>
        /// lastLvUpTime follows the common shape: store the value first, then raise the flag.
        /// </summary>
        public long lastLvUpTime
        {
            set
            {
                m_lastLvUpTime = value;
                m_isHave_lastLvUpTime = true;
            }
            get
            {
                return m_lastLvUpTime;
            }
        }
        public bool has_msdkInfo
        {
            get
            {
                return m_isHave_msdkInfo;
            }
        }
        /// <summary>
        /// Holds a nested message object. The getter is declared before the setter, which changes
        /// nothing at run time. The setter keeps the reference it is given, so later edits to that
        /// object's own fields show up here without any flag change.
        /// </summary>
        public _MSDK msdkInfo
        {
            get
            {
                return m_msdkInfo;
            }
            set
            {
                m_msdkInfo = value;
                m_isHave_msdkInfo = true;
            }
        }
        public bool has_rtCallCardPosX
        {
            get
            {
                return m_isHave_rtCallCardPosX;
            }
        }
        /// <summary>
        /// rtCallCardPosX, rtCallCardPosZ and rtCallCardFaceDir are three separate floats with
        /// three flags. Code that needs a complete position and facing should check all three has_
        /// properties.
        /// </summary>
        public float rtCallCardPosX
        {
            set
            {
                m_rtCallCardPosX = value;
                m_isHave_rtCallCardPosX = true;
            }
            get
            {
                return m_rtCallCardPosX;
            }
        }
        public bool has_rtCallCardPosZ
        {
            get
            {
                return m_isHave_rtCallCardPosZ;
            }
        }
        public float rtCallCardPosZ
        {
            set
            {
                m_rtCallCardPosZ = value;
                m_isHave_rtCallCardPosZ = true;
            }
            get
            {
                return m_rtCallCardPosZ;
            }
        }
        public bool has_rtCallCardFaceDir
        {
            get
            {
                return m_isHave_rtCallCardFaceDir;
            }
        }
        public float rtCallCardFaceDir
        {
            set
            {
                m_rtCallCardFaceDir = value;
                m_isHave_rtCallCardFaceDir = true;
            }
            get
            {
                return m_rtCallCardFaceDir;
            }
        }
        public bool has_vigour
        {
            get
            {
                return m_isHave_vigour;
            }
        }
        /// <summary>
        /// vigour is an unclamped int, stored and flagged like stamina.
        /// </summary>
        public int vigour
        {
            set
            {
                m_vigour = value;
                m_isHave_vigour = true;
            }
            get
            {
                return m_vigour;
            }
        }
        public bool has_nextRecoverTimeVigour
        {
            get
            {
                return m_isHave_nextRecoverTimeVigour;
            }
        }
        /// <summary>
        /// This field is an int. Assigning a long time value to it needs an explicit cast, which in
        /// unchecked code wraps: for example, (int)3000000000L becomes -1294967296.
        /// </summary>
        public int nextRecoverTimeVigour
        {
            set
            {
                m_nextRecoverTimeVigour = value;
                m_isHave_nextRecoverTimeVigour = true;
            }
            get
            {
                return m_nextRecoverTimeVigour;
            }
        }
        public bool has_lastRecoverDayVigour
        {
            get
            {
                return m_isHave_lastRecoverDayVigour;
            }
        }
        /// <summary>
        /// lastRecoverDayVigour is an int, so it can hold only values that fit in 32 bits.
        /// </summary>
        public int lastRecoverDayVigour
        {
            set
            {
                m_lastRecoverDayVigour = value;
                m_isHave_lastRecoverDayVigour = true;
            }
            get
            {
                return m_lastRecoverDayVigour;
            }
        }
        public bool has_recoverTotalTodayVigour
        {
            get
            {
                return m_isHave_recoverTotalTodayVigour;
            }
        }
        /// <summary>
        /// recoverTotalTodayVigour does not reset itself. Nothing in these members clears it when
        /// lastRecoverDayVigour changes.
        /// </summary>
        public int recoverTotalTodayVigour
        {
            set
            {
                m_recoverTotalTodayVigour = value;
                m_isHave_recoverTotalTodayVigour = true;
            }
            get
            {
                return m_recoverTotalTodayVigour;
            }
        }
        public bool has_lastSnapLogTime
        {
            get
            {
                return m_isHave_lastSnapLogTime;
            }
        }
        /// <summary>
        /// lastSnapLogTime is a signed long, stored unchecked.
        /// </summary>
        public long lastSnapLogTime
        {
            set
            {
                m_lastSnapLogTime = value;
                m_isHave_lastSnapLogTime = true;
            }
            get
            {
                return m_lastSnapLogTime;
            }
        }
        public bool has_save_amt
        {
            get
            {
                return m_isHave_save_amt;
            }
        }
        /// <summary>
        /// save_amt is a long, whereas present_amt further down is an int. Moving a value from
        /// save_amt into present_amt needs a narrowing cast.
        /// </summary>
        public long save_amt
        {
            set
            {
                m_save_amt = value;
                m_isHave_save_amt = true;
            }
            get
            {
                return m_save_amt;
            }
        }
        public bool has_forceExitBattleTime
        {
            get
            {
                return m_isHave_forceExitBattleTime;
            }
        }
        /// <summary>
        /// forceExitBattleTime works like the other time fields. A value of 0 still counts as
        /// present once assigned.
        /// </summary>
        public long forceExitBattleTime
        {
            set
            {
                m_forceExitBattleTime = value;
                m_isHave_forceExitBattleTime = true;
            }
            get
            {
                return m_forceExitBattleTime;
            }
        }
        public bool has_asyncPVPRefreshRobotDataTimes
        {
            get
            {
                return m_isHave_asyncPVPRefreshRobotDataTimes;
            }
        }
        /// <summary>
        /// asyncPVPRefreshRobotDataTimes is an int counter. Incrementing it through the property
        /// also raises the flag.
        /// </summary>
        public int asyncPVPRefreshRobotDataTimes
        {
            set
            {
                m_asyncPVPRefreshRobotDataTimes = value;
                m_isHave_asyncPVPRefreshRobotDataTimes = true;
            }
            get
            {
                return m_asyncPVPRefreshRobotDataTimes;
            }
        }
        public bool has_recharge_amt
        {
            get
            {
                return m_isHave_recharge_amt;
            }
        }
        /// <summary>
        /// recharge_amt is a long. No code here ties it to TodayTotalRecharge or DailyAmt, so
        /// keeping those fields consistent is up to the callers.
        /// </summary>
        public long recharge_amt
        {
            set
            {
                m_recharge_amt = value;
                m_isHave_recharge_amt = true;
            }
            get
            {
                return m_recharge_amt;
            }
        }
        public bool has_headframe
        {
            get
            {
                return m_isHave_headframe;
            }
        }
        /// <summary>
        /// headframe is stored as any int, and has_headframe is raised on every assignment.
        /// </summary>
        public int headframe
        {
            set
            {
                m_headframe = value;
                m_isHave_headframe = true;
            }
            get
            {
                return m_headframe;
            }
        }
        public bool has_lastRechargeTime
        {
            get
            {
                return m_isHave_lastRechargeTime;
            }
        }
        /// <summary>
        /// lastRechargeTime is independent of recharge_amt; each keeps its own flag.
        /// </summary>
        public long lastRechargeTime
        {
            set
            {
                m_lastRechargeTime = value;
                m_isHave_lastRechargeTime = true;
            }
            get
            {
                return m_lastRechargeTime;
            }
        }
        public bool has_lastLoginManager
        {
            get
            {
                return m_isHave_lastLoginManager;
            }
        }
        /// <summary>
        /// lastLoginManager is a plain int, stored as given.
        /// </summary>
        public int lastLoginManager
        {
            set
            {
                m_lastLoginManager = value;
                m_isHave_lastLoginManager = true;
            }
            get
            {
                return m_lastLoginManager;
            }
        }
        public bool has_lastYardOwner
        {
            get
            {
                return m_isHave_lastYardOwner;
            }
        }
        /// <summary>
        /// lastYardOwner is unsigned 64-bit, the same type as guid, so a guid value can be assigned
        /// to it without a cast.
        /// </summary>
        public ulong lastYardOwner
        {
            set
            {
                m_lastYardOwner = value;
                m_isHave_lastYardOwner = true;
            }
            get
            {
                return m_lastYardOwner;
            }
        }
        public bool has_sex
        {
            get
            {
                return m_isHave_sex;
            }
        }
        /// <summary>
        /// sex accepts any int, and nothing here limits the range.
        /// </summary>
        public int sex
        {
            set
            {
                m_sex = value;
                m_isHave_sex = true;
            }
            get
            {
                return m_sex;
            }
        }
        public bool has_lastRTPosX
        {
            get
            {
                return m_isHave_lastRTPosX;
            }
        }
        /// <summary>
        /// lastRTPosX, lastRTPosZ and lastRTFaceDir mirror the rtCallCard trio as three independent
        /// floats with separate flags.
        /// </summary>
        public float lastRTPosX
        {
            set
            {
                m_lastRTPosX = value;
                m_isHave_lastRTPosX = true;
            }
            get
            {
                return m_lastRTPosX;
            }
        }
        public bool has_lastRTPosZ
        {
            get
            {
                return m_isHave_lastRTPosZ;
            }
        }
        public float lastRTPosZ
        {
            set
            {
                m_lastRTPosZ = value;
                m_isHave_lastRTPosZ = true;
            }
            get
            {
                return m_lastRTPosZ;
            }
        }
        public bool has_lastRTFaceDir
        {
            get
            {
                return m_isHave_lastRTFaceDir;
            }
        }
        public float lastRTFaceDir
        {
            set
            {
                m_lastRTFaceDir = value;
                m_isHave_lastRTFaceDir = true;
            }
            get
            {
                return m_lastRTFaceDir;
            }
        }
        public bool has_lastYardOpTime
        {
            get
            {
                return m_isHave_lastYardOpTime;
            }
        }
        /// <summary>
        /// lastYardOpTime is a signed long, flagged on each write.
        /// </summary>
        public long lastYardOpTime
        {
            set
            {
                m_lastYardOpTime = value;
                m_isHave_lastYardOpTime = true;
            }
            get
            {
                return m_lastYardOpTime;
            }
        }
        public bool has_yardHelpCnt
        {
            get
            {
                return m_isHave_yardHelpCnt;
            }
        }
        /// <summary>
        /// yardHelpCnt and yardStealCnt are separate counters with separate flags, and neither is
        /// reset by any member here.
        /// </summary>
        public int yardHelpCnt
        {
            set
            {
                m_yardHelpCnt = value;
                m_isHave_yardHelpCnt = true;
            }
            get
            {
                return m_yardHelpCnt;
            }
        }
        public bool has_yardStealCnt
        {
            get
            {
                return m_isHave_yardStealCnt;
            }
        }
        public int yardStealCnt
        {
            set
            {
                m_yardStealCnt = value;
                m_isHave_yardStealCnt = true;
            }
            get
            {
                return m_yardStealCnt;
            }
        }
        public bool has_guildPunishTime
        {
            get
            {
                return m_isHave_guildPunishTime;
            }
        }
        /// <summary>
        /// guildPunishTime is stored unchecked, like guildLeaveTime.
        /// </summary>
        public long guildPunishTime
        {
            set
            {
                m_guildPunishTime = value;
                m_isHave_guildPunishTime = true;
            }
            get
            {
                return m_guildPunishTime;
            }
        }
        public bool has_lastBattleTag
        {
            get
            {
                return m_isHave_lastBattleTag;
            }
        }
        /// <summary>
        /// lastBattleTag is a plain int.
        /// </summary>
        public int lastBattleTag
        {
            set
            {
                m_lastBattleTag = value;
                m_isHave_lastBattleTag = true;
            }
            get
            {
                return m_lastBattleTag;
            }
        }
        public bool has_aqBanAddFriendTimeStamp
        {
            get
            {
                return m_isHave_aqBanAddFriendTimeStamp;
            }
        }
        /// <summary>
        /// aqBanAddFriendTimeStamp and aqBanAddFriendReason are distinct from BanAddFriendTimeStamp
        /// and BanAddFriendReason further down. Each of the four has its own backing field and
        /// flag.
        /// </summary>
        public long aqBanAddFriendTimeStamp
        {
            set
            {
                m_aqBanAddFriendTimeStamp = value;
                m_isHave_aqBanAddFriendTimeStamp = true;
            }
            get
            {
                return m_aqBanAddFriendTimeStamp;
            }
        }
        public bool has_aqBanAddFriendReason
        {
            get
            {
                return m_isHave_aqBanAddFriendReason;
            }
        }
        /// <summary>
        /// A null or empty aqBanAddFriendReason still raises the flag.
        /// </summary>
        public string aqBanAddFriendReason
        {
            set
            {
                m_aqBanAddFriendReason = value;
                m_isHave_aqBanAddFriendReason = true;
            }
            get
            {
                return m_aqBanAddFriendReason;
            }
        }
        public bool has_lastCardVisitTime
        {
            get
            {
                return m_isHave_lastCardVisitTime;
            }
        }
        /// <summary>
        /// lastCardVisitTime is independent of visitingCard; setting one leaves the other's flag
        /// alone.
        /// </summary>
        public long lastCardVisitTime
        {
            set
            {
                m_lastCardVisitTime = value;
                m_isHave_lastCardVisitTime = true;
            }
            get
            {
                return m_lastCardVisitTime;
            }
        }
        public bool has_visitingCard
        {
            get
            {
                return m_isHave_visitingCard;
            }
        }
        /// <summary>
        /// visitingCard stores any int, and 0 counts as present.
        /// </summary>
        public int visitingCard
        {
            set
            {
                m_visitingCard = value;
                m_isHave_visitingCard = true;
            }
            get
            {
                return m_visitingCard;
            }
        }
        public bool has_guildBossTrailCount
        {
            get
            {
                return m_isHave_guildBossTrailCount;
            }
        }
        /// <summary>
        /// guildBossTrailCount is an int counter, flagged on each write.
        /// </summary>
        public int guildBossTrailCount
        {
            set
            {
                m_guildBossTrailCount = value;
                m_isHave_guildBossTrailCount = true;
            }
            get
            {
                return m_guildBossTrailCount;
            }
        }
        public bool has_aqidipmessage
        {
            get
            {
                return m_isHave_aqidipmessage;
            }
        }
        /// <summary>
        /// aqidipmessage is stored as given, so null counts as present once assigned.
        /// </summary>
        public string aqidipmessage
        {
            set
            {
                m_aqidipmessage = value;
                m_isHave_aqidipmessage = true;
            }
            get
            {
                return m_aqidipmessage;
            }
        }
        public bool has_joinOtherAdventureTeamCount
        {
            get
            {
                return m_isHave_joinOtherAdventureTeamCount;
            }
        }
        /// <summary>
        /// joinOtherAdventureTeamCount behaves like the other counters: writes are not bounded, and
        /// each write raises the flag.
        /// </summary>
        public int joinOtherAdventureTeamCount
        {
            set
            {
                m_joinOtherAdventureTeamCount = value;
                m_isHave_joinOtherAdventureTeamCount = true;
            }
            get
            {
                return m_joinOtherAdventureTeamCount;
            }
        }
        public bool has_idipYuanbaoCount
        {
            get
            {
                return m_isHave_idipYuanbaoCount;
            }
        }
        /// <summary>
        /// idipYuanbaoCount is an int, while the DailyConsumed fields below are longs. Adding one
        /// of those to this field needs a narrowing cast.
        /// </summary>
        public int idipYuanbaoCount
        {
            set
            {
                m_idipYuanbaoCount = value;
                m_isHave_idipYuanbaoCount = true;
            }
            get
            {
                return m_idipYuanbaoCount;
            }
        }
        public bool has_limitedTimeRebate
        {
            get
            {
                return m_isHave_limitedTimeRebate;
            }
        }
        /// <summary>
        /// Another nested message held by reference. Edits made to the object after assignment are
        /// not visible through has_limitedTimeRebate.
        /// </summary>
        public _LimitedTimeRebate limitedTimeRebate
        {
            get
            {
                return m_limitedTimeRebate;
            }
            set
            {
                m_limitedTimeRebate = value;
                m_isHave_limitedTimeRebate = true;
            }
        }
        public bool has_longTimeRebate
        {
            get
            {
                return m_isHave_longTimeRebate;
            }
        }
        /// <summary>
        /// longTimeRebate follows the same reference-holding pattern as limitedTimeRebate; the two
        /// are stored independently.
        /// </summary>
        public _LongTimeRebate longTimeRebate
        {
            get
            {
                return m_longTimeRebate;
            }
            set
            {
                m_longTimeRebate = value;
                m_isHave_longTimeRebate = true;
            }
        }
        public bool has_DailyConsumedStamina
        {
            get
            {
                return m_isHave_DailyConsumedStamina;
            }
        }
        /// <summary>
        /// DailyConsumedStamina is a long, whereas stamina is an int. Adding stamina into it widens
        /// implicitly, but going the other way needs a cast.
        /// </summary>
        public long DailyConsumedStamina
        {
            set
            {
                m_DailyConsumedStamina = value;
                m_isHave_DailyConsumedStamina = true;
            }
            get
            {
                return m_DailyConsumedStamina;
            }
        }
        public bool has_DailyConsumedBindYuanbao
        {
            get
            {
                return m_isHave_DailyConsumedBindYuanbao;
            }
        }
        /// <summary>
        /// DailyConsumedBindYuanbao, DailyConsumedYuanbao and DailyConsumedGoldCoin each have their
        /// own flag. Setting one of these daily totals does not mark the others present.
        /// </summary>
        public long DailyConsumedBindYuanbao
        {
            set
            {
                m_DailyConsumedBindYuanbao = value;
                m_isHave_DailyConsumedBindYuanbao = true;
            }
            get
            {
                return m_DailyConsumedBindYuanbao;
            }
        }
        public bool has_DailyConsumedYuanbao
        {
            get
            {
                return m_isHave_DailyConsumedYuanbao;
            }
        }
        public long DailyConsumedYuanbao
        {
            set
            {
                m_DailyConsumedYuanbao = value;
                m_isHave_DailyConsumedYuanbao = true;
            }
            get
            {
                return m_DailyConsumedYuanbao;
            }
        }
        public bool has_DailyConsumedGoldCoin
        {
            get
            {
                return m_isHave_DailyConsumedGoldCoin;
            }
        }
        public long DailyConsumedGoldCoin
        {
            set
            {
                m_DailyConsumedGoldCoin = value;
                m_isHave_DailyConsumedGoldCoin = true;
            }
            get
            {
                return m_DailyConsumedGoldCoin;
            }
        }
        public bool has_LastGuideID
        {
            get
            {
                return m_isHave_LastGuideID;
            }
        }
        /// <summary>
        /// LastGuideID is a plain int.
        /// </summary>
        public int LastGuideID
        {
            set
            {
                m_LastGuideID = value;
                m_isHave_LastGuideID = true;
            }
            get
            {
                return m_LastGuideID;
            }
        }
        public bool has_DailyAmt
        {
            get
            {
                return m_isHave_DailyAmt;
            }
        }
        /// <summary>
        /// DailyAmt is a long with no range check.
        /// </summary>
        public long DailyAmt
        {
            set
            {
                m_DailyAmt = value;
                m_isHave_DailyAmt = true;
            }
            get
            {
                return m_DailyAmt;
            }
        }
        public bool has_isfirstDrawcard
        {
            get
            {
                return m_isHave_isfirstDrawcard;
            }
        }
        /// <summary>
        /// Assigning false marks isfirstDrawcard present, so has_isfirstDrawcard is the only way to
        /// tell "explicitly false" from "never set".
        /// </summary>
        public bool isfirstDrawcard
        {
            set
            {
                m_isfirstDrawcard = value;
                m_isHave_isfirstDrawcard = true;
            }
            get
            {
                return m_isfirstDrawcard;
            }
        }
        public bool has_pandoraActivityData
        {
            get
            {
                return m_isHave_pandoraActivityData;
            }
        }
        /// <summary>
        /// pandoraActivityData holds its nested object by reference, like the rebate fields.
        /// </summary>
        public _PandoraActivityData pandoraActivityData
        {
            get
            {
                return m_pandoraActivityData;
            }
            set
            {
                m_pandoraActivityData = value;
                m_isHave_pandoraActivityData = true;
            }
        }
        public bool has_present_amt
        {
            get
            {
                return m_isHave_present_amt;
            }
        }
        /// <summary>
        /// present_amt is an int, unlike save_amt and recharge_amt. Values above int.MaxValue
        /// (2147483647) cannot be stored here.
        /// </summary>
        public int present_amt
        {
            set
            {
                m_present_amt = value;
                m_isHave_present_amt = true;
            }
            get
            {
                return m_present_amt;
            }
        }
        public bool has_BanAddFriendTimeStamp
        {
            get
            {
                return m_isHave_BanAddFriendTimeStamp;
            }
        }
        /// <summary>
        /// BanAddFriendTimeStamp is separate from aqBanAddFriendTimeStamp; writing one does not
        /// update the other.
        /// </summary>
        public long BanAddFriendTimeStamp
        {
            set
            {
                m_BanAddFriendTimeStamp = value;
                m_isHave_BanAddFriendTimeStamp = true;
            }
            get
            {
                return m_BanAddFriendTimeStamp;
            }
        }
        public bool has_BanAddFriendReason
        {
            get
            {
                return m_isHave_BanAddFriendReason;
            }
        }
        /// <summary>
        /// A null BanAddFriendReason still raises the flag.
        /// </summary>
        public string BanAddFriendReason
        {
            set
            {
                m_BanAddFriendReason = value;
                m_isHave_BanAddFriendReason = true;
            }
            get
            {
                return m_BanAddFriendReason;
            }
        }
        public bool has_lastRecvMailTime
        {
            get
            {
                return m_isHave_lastRecvMailTime;
            }
        }
        /// <summary>
        /// lastRecvMailTime is a signed long, stored unchecked.
        /// </summary>
        public long lastRecvMailTime
        {
            set
            {
                m_lastRecvMailTime = value;
                m_isHave_lastRecvMailTime = true;
            }
            get
            {
                return m_lastRecvMailTime;
            }
        }
        public bool has_cardLimitList
        {
            get
            {
                return m_isHave_cardLimitList;
            }
        }
        /// <summary>
        /// cardLimitList is a nested object held by reference, so changes made to it after
        /// assignment happen in place.
        /// </summary>
        public _CardLimitList cardLimitList
        {
            get
            {
                return m_cardLimitList;
            }
            set
            {
                m_cardLimitList = value;
                m_isHave_cardLimitList = true;
            }
        }
        public bool has_DrawCardOP2Prob
        {
            get
            {
                return m_isHave_DrawCardOP2Prob;
            }
        }
        /// <summary>
        /// DrawCardOP2Prob stores any int, and nothing here limits it to a probability range.
        /// </summary>
        public int DrawCardOP2Prob
        {
            set
            {
                m_DrawCardOP2Prob = value;
                m_isHave_DrawCardOP2Prob = true;
            }
            get
            {
                return m_DrawCardOP2Prob;
            }
        }
        public bool has_DrawCardOP2Over
        {
            get
            {
                return m_isHave_DrawCardOP2Over;
            }
        }
        /// <summary>
        /// DrawCardOP2Over and DrawCardOP2Reset are separate bools with separate flags, and setting
        /// either one does not change the other.
        /// </summary>
        public bool DrawCardOP2Over
        {
            set
            {
                m_DrawCardOP2Over = value;
                m_isHave_DrawCardOP2Over = true;
            }
            get
            {
                return m_DrawCardOP2Over;
            }
        }
        public bool has_DrawCardOP2Reset
        {
            get
            {
                return m_isHave_DrawCardOP2Reset;
            }
        }
        public bool DrawCardOP2Reset
        {
            set
            {
                m_DrawCardOP2Reset = value;
                m_isHave_DrawCardOP2Reset = true;
            }
            get
            {
                return m_DrawCardOP2Reset;
            }
        }
        public bool has_FaceDir
        {
            get
            {
                return m_isHave_FaceDir;
            }
        }
        /// <summary>
        /// FaceDir is independent of posX and posZ, and each of the three carries its own flag.
        /// </summary>
        public float FaceDir
        {
            set
            {
                m_FaceDir = value;
                m_isHave_FaceDir = true;
            }
            get
            {
                return m_FaceDir;
            }
        }
        public bool has_ContinueLoginDay
        {
            get
            {
                return m_isHave_ContinueLoginDay;
            }
        }
        /// <summary>
        /// ContinueLoginDay is an int counter, stored as given.
        /// </summary>
        public int ContinueLoginDay
        {
            set
            {
                m_ContinueLoginDay = value;
                m_isHave_ContinueLoginDay = true;
            }
            get
            {
                return m_ContinueLoginDay;
            }
        }
        public bool has_TodayAnswer
        {
            get
            {
                return m_isHave_TodayAnswer;
            }
        }
        /// <summary>
        /// Assigning false to TodayAnswer raises the flag just as true does.
        /// </summary>
        public bool TodayAnswer
        {
            set
            {
                m_TodayAnswer = value;
                m_isHave_TodayAnswer = true;
            }
            get
            {
                return m_TodayAnswer;
            }
        }
        public bool has_lastUpdateLoginDayQuestTime
        {
            get
            {
                return m_isHave_lastUpdateLoginDayQuestTime;
            }
        }
        /// <summary>
        /// lastUpdateLoginDayQuestTime is a long, while the Td fields that follow are ints.
        /// </summary>
        public long lastUpdateLoginDayQuestTime
        {
            set
            {
                m_lastUpdateLoginDayQuestTime = value;
                m_isHave_lastUpdateLoginDayQuestTime = true;
            }
            get
            {
                return m_lastUpdateLoginDayQuestTime;
            }
        }
        public bool has_TdStoryLevelCSBattleTime
        {
            get
            {
                return m_isHave_TdStoryLevelCSBattleTime;
            }
        }
        /// <summary>
        /// TdStoryLevelCSBattleTime, TdSoulStarCSBattleTime, TdAwakeCSBattleTime and
        /// TdTowerCSBattleTime are four separate int fields with four flags. Setting one leaves the
        /// others' has_ values unchanged.
        /// </summary>
        public int TdStoryLevelCSBattleTime
        {
            set
            {
                m_TdStoryLevelCSBattleTime = value;
                m_isHave_TdStoryLevelCSBattleTime = true;
            }
            get
            {
                return m_TdStoryLevelCSBattleTime;
            }
        }
        public bool has_TdSoulStarCSBattleTime
        {
            get
            {
                return m_isHave_TdSoulStarCSBattleTime;
            }
        }
        public int TdSoulStarCSBattleTime
        {
            set
            {
                m_TdSoulStarCSBattleTime = value;
                m_isHave_TdSoulStarCSBattleTime = true;
            }
            get
            {
                return m_TdSoulStarCSBattleTime;
            }
        }
        public bool has_TdAwakeCSBattleTime
        {
            get
            {
                return m_isHave_TdAwakeCSBattleTime;
            }
        }
        public int TdAwakeCSBattleTime
        {
            set
            {
                m_TdAwakeCSBattleTime = value;
                m_isHave_TdAwakeCSBattleTime = true;
            }
            get
            {
                return m_TdAwakeCSBattleTime;
            }
        }
        public bool has_TdTowerCSBattleTime
        {
            get
            {
                return m_isHave_TdTowerCSBattleTime;
            }
        }
        public int TdTowerCSBattleTime
        {
            set
            {
                m_TdTowerCSBattleTime = value;
                m_isHave_TdTowerCSBattleTime = true;
            }
            get
            {
                return m_TdTowerCSBattleTime;
            }
        }
        public bool has_TdDrawCardTime
        {
            get
            {
                return m_isHave_TdDrawCardTime;
            }
        }
        /// <summary>
        /// TdDrawCardTime and TdDrawCardTotalTime are stored independently, and no code here keeps
        /// one no greater than the other.
        /// </summary>
        public int TdDrawCardTime
        {
            set
            {
                m_TdDrawCardTime = value;
                m_isHave_TdDrawCardTime = true;
            }
            get
            {
                return m_TdDrawCardTime;
            }
        }
        public bool has_TdDrawCardTotalTime
        {
            get
            {
                return m_isHave_TdDrawCardTotalTime;
            }
        }
        public int TdDrawCardTotalTime
        {
            set
            {
                m_TdDrawCardTotalTime = value;
                m_isHave_TdDrawCardTotalTime = true;
            }
            get
            {
                return m_TdDrawCardTotalTime;
            }
        }
        public bool has_DrawCardTotalTime
        {
            get
            {
                return m_isHave_DrawCardTotalTime;
            }
        }
        /// <summary>
        /// DrawCardTotalTime is separate from TdDrawCardTotalTime, with its own backing field and
        /// flag.
        /// </summary>
        public int DrawCardTotalTime
        {
            set
            {
                m_DrawCardTotalTime = value;
                m_isHave_DrawCardTotalTime = true;
            }
            get
            {
                return m_DrawCardTotalTime;
            }
        }
        public bool has_RechargeTotalTime
        {
            get
            {
                return m_isHave_RechargeTotalTime;
            }
        }
        /// <summary>
        /// RechargeTotalTime is an int, while TodayTotalRecharge is a long.
        /// </summary>
        public int RechargeTotalTime
        {
            set
            {
                m_RechargeTotalTime = value;
                m_isHave_RechargeTotalTime = true;
            }
            get
            {
                return m_RechargeTotalTime;
            }
        }
        public bool has_TodayTotalRecharge
        {
            get
            {
                return m_isHave_TodayTotalRecharge;
            }
        }
        /// <summary>
        /// TodayTotalRecharge does not reset itself, and it is not linked to lastRechargeTime.
        /// </summary>
        public long TodayTotalRecharge
        {
            set
            {
                m_TodayTotalRecharge = value;
                m_isHave_TodayTotalRecharge = true;
            }
            get
            {
                return m_TodayTotalRecharge;
            }
        }
        public bool has_GetURCount
        {
            get
            {
                return m_isHave_GetURCount;
            }
        }
        /// <summary>
        /// GetURCount, GetSSRCount and GetSRCount are three independent int counters, each with its
        /// own flag.
        /// </summary>
        public int GetURCount
        {
            set
            {
                m_GetURCount = value;
                m_isHave_GetURCount = true;
            }
            get
            {
                return m_GetURCount;
            }
        }
        public bool has_GetSSRCount
        {
            get
            {
                return m_isHave_GetSSRCount;
            }
        }
        public int GetSSRCount
        {
            set
            {
                m_GetSSRCount = value;
                m_isHave_GetSSRCount = true;
            }
            get
            {
                return m_GetSSRCount;
            }
        }
        public bool has_GetSRCount
        {
            get
            {
                return m_isHave_GetSRCount;
            }
        }
        public int GetSRCount
        {
            set
            {
                m_GetSRCount = value;
                m_isHave_GetSRCount = true;
            }
            get
            {
                return m_GetSRCount;
            }
        }
        public bool has_DrawCardUpNumber
        {
            get
            {
                return m_isHave_DrawCardUpNumber;
            }
        }
        /// <summary>
        /// DrawCardUpNumber is a plain int, flagged on each write.
        /// </summary>
        public int DrawCardUpNumber
        {
            set
            {
                m_DrawCardUpNumber = value;
                m_isHave_DrawCardUpNumber = true;
            }
            get
            {
                return m_DrawCardUpNumber;
            }
        }
        public bool has_LuckEmperorBlessBagGuid
        {
            get
            {
                return m_isHave_LuckEmperorBlessBagGuid;
            }
        }
        /// <summary>
        /// LuckEmperorBlessBagGuid is unsigned 64-bit, the same type as guid.
        /// </summary>
        public ulong LuckEmperorBlessBagGuid
        {
            set
            {
                m_LuckEmperorBlessBagGuid = value;
                m_isHave_LuckEmperorBlessBagGuid = true;
            }
            get
            {
                return m_LuckEmperorBlessBagGuid;
            }
        }
        public bool has_BombDailyPlayCount
        {
            get
            {
                return m_isHave_BombDailyPlayCount;
            }
        }
        /// <summary>
        /// BombDailyPlayCount stores any int. No member here resets it each day.
        /// </summary>
        public int BombDailyPlayCount
        {
            set
            {
                m_BombDailyPlayCount = value;
                m_isHave_BombDailyPlayCount = true;
            }
            get
            {
                return m_BombDailyPlayCount;
            }
        }
        public bool has_DrawCardUpOP1Prob
        {
            get
            {
                return m_isHave_DrawCardUpOP1Prob;
            }
        }
        /// <summary>
        /// DrawCardUpOP1Prob is unbounded, like DrawCardOP2Prob.
        /// </summary>
        public int DrawCardUpOP1Prob
        {
            set
            {
                m_DrawCardUpOP1Prob = value;
                m_isHave_DrawCardUpOP1Prob = true;
            }
            get
            {
                return m_DrawCardUpOP1Prob;
            }
        }
        public bool has_FirstShare
        {
            get
            {
                return m_isHave_FirstShare;
            }
        }
        /// <summary>
        /// Assigning false to FirstShare still marks it present.
        /// </summary>
        public bool FirstShare
        {
            set
            {
                m_FirstShare = value;
                m_isHave_FirstShare = true;
            }
            get
            {
                return m_FirstShare;
            }
        }
        public bool has_cloudSummonAward
        {
            get
            {
                return m_isHave_cloudSummonAward;
            }
        }
        /// <summary>
        /// cloudSummonAward is a plain int.
        /// </summary>
        public int cloudSummonAward
        {
            set
            {
                m_cloudSummonAward = value;
                m_isHave_cloudSummonAward = true;
            }
            get
            {
                return m_cloudSummonAward;
            }
        }
        public bool has_PreRoleFirstQuery
        {
            get
            {
                return m_isHave_PreRoleFirstQuery;
            }
        }
        /// <summary>
        /// PreRoleFirstQuery follows the same bool pattern: has_PreRoleFirstQuery tells an explicit
        /// false apart from a value never set.
        /// </summary>
        public bool PreRoleFirstQuery
        {
            set
            {
                m_PreRoleFirstQuery = value;
                m_isHave_PreRoleFirstQuery = true;
            }
            get
            {
                return m_PreRoleFirstQuery;
            }
        }
        public bool has_DrawCardIosCommentsIssue
        {
            get
            {
                return m_isHave_DrawCardIosCommentsIssue;
            }
        }
        /// <summary>
        /// DrawCardIosCommentsIssue is an int, stored and flagged on each write.
        /// </summary>
        public int DrawCardIosCommentsIssue
        {
            set
            {
                m_DrawCardIosCommentsIssue = value;
                m_isHave_DrawCardIosCommentsIssue = true;
            }
            get
            {
                return m_DrawCardIosCommentsIssue;
            }
        }
        /// <summary>
        /// Reports m_isHave_RegressionBeginTime, the last presence flag exposed in this class.
        /// </summary>
        public bool has_RegressionBeginTime
        {
            get
            {
                return m_isHave_RegressionBeginTime;
            }
        }
    }
}
