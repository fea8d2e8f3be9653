/*
 * Turns a GC_SYNC_GAMECONFIG message into bytes and exposes its optional configuration values,
 * from CardAddExpReduceRate to BattleTimes, as properties. Each property pairs a backing value
 * with an m_isHave_ presence flag. SerializeToBytes runs Serialize into an in-memory stream and
 * returns the collected bytes. SerializeLengthDelimited builds on it by writing the byte count as
 * a varint ahead of that payload. Every setter stores the value and raises its flag, and the has_
 * getters only read the flags; nothing here clears a flag, so once assigned a value stays marked
 * present for the life of the instance.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
        public partial class GC_SYNC_GAMECONFIG {
	/// <summary>
	/// Serializes the whole message into a fresh MemoryStream and copies its contents out with
	/// ToArray, which returns a new array. The returned bytes therefore belong to the caller alone
	/// and are not tied to the stream that the using block disposes.
	/// </summary>
	public static byte[] SerializeToBytes( GC_SYNC_GAMECONFIG instance) {
            using (var ms = new MemoryStream()){
                // ToArray returns the stream's full contents regardless of the current position,
                // so every byte Serialize writes here ends up in the result.
                Serialize(ms, instance);
                // The copy is taken inside the using block, before the stream is disposed.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Frames one message for a stream that may carry several: the length prefix tells a reader
        /// how many bytes belong to this message before the next one begins. The body is serialized
        /// to a buffer first because its length must be known before the prefix can go out. The
        /// target stream is neither flushed nor closed here; that stays with the caller.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYNC_GAMECONFIG instance){
            byte[] buffer = SerializeToBytes(instance);
            // The length is written as a base-128 varint. A 300-byte body gives 300 = 2*128 + 44,
            // so the prefix is 0xAC (44 with the continuation bit set) followed by 0x02, two bytes
            // ahead of the payload. An empty body gives a single zero byte with nothing after it.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            // Writes the buffer from offset zero in one call, so prefix and payload sit back to
            // back. If this write throws, the prefix is already on the stream without its body.
            stream.Write(buffer,0,buffer.Length);
        }

            /// <summary>
            /// Reports whether CardAddExpReduceRate has been assigned. It has no setter, so only
            /// the matching property's setter can turn it on.
            /// </summary>
            public bool has_CardAddExpReduceRate{ 
            get { 
                return m_isHave_CardAddExpReduceRate;
            }
         }
        
		/// <summary>
		/// The getter returns the stored float whether or not it was ever assigned. Callers that
		/// must tell an unset value from an assigned one should test has_CardAddExpReduceRate
		/// first.
		/// </summary>
		public float CardAddExpReduceRate 
        {
		    get { 
                return m_CardAddExpReduceRate;
            }
		    set {
                m_CardAddExpReduceRate = value;
                // Raised on every assignment, including one that stores 0 or repeats the value
                // already held, so an explicit zero still counts as present.
                m_isHave_CardAddExpReduceRate = true;
            }
		}

            /// <summary>
            /// An instance reused for a second message keeps this flag from the first, since
            /// nothing in the class resets it.
            /// </summary>
            public bool has_StaminaMaxParam{ 
            get { 
                return m_isHave_StaminaMaxParam;
            }
         }
        
		/// <summary>
		/// Any int is accepted, negatives included. The setter applies no range limit, so any bound
		/// on this value is enforced, if at all, by whoever reads it.
		/// </summary>
		public int StaminaMaxParam 
        {
		    get { 
                return m_StaminaMaxParam;
            }
		    set {
                m_StaminaMaxParam = value;
                m_isHave_StaminaMaxParam = true;
            }
		}

            public bool has_StaminaRecoverInterval{ 
            get { 
                return m_isHave_StaminaRecoverInterval;
            }
         }
        
		/// <summary>
		/// Stored as a raw int with no unit conversion; the number assigned is exactly the number
		/// returned.
		/// </summary>
		public int StaminaRecoverInterval 
        {
		    get { 
                return m_StaminaRecoverInterval;
            }
		    set {
                m_StaminaRecoverInterval = value;
                m_isHave_StaminaRecoverInterval = true;
            }
		}

            public bool has_StaminaRecoverValue{ 
            get { 
                return m_isHave_StaminaRecoverValue;
            }
         }
        
		/// <summary>
		/// Set independently of StaminaRecoverInterval, so a message may carry one without the
		/// other. Readers should test each has_ flag on its own.
		/// </summary>
		public int StaminaRecoverValue 
        {
		    get { 
                return m_StaminaRecoverValue;
            }
		    set {
                m_StaminaRecoverValue = value;
                m_isHave_StaminaRecoverValue = true;
            }
		}

            public bool has_StaminaBuyValue{ 
            get { 
                return m_isHave_StaminaBuyValue;
            }
         }
        
		/// <summary>
		/// Same value-plus-flag pattern as the stamina fields above; reading it before assignment
		/// yields the backing field's current content with has_StaminaBuyValue false.
		/// </summary>
		public int StaminaBuyValue 
        {
		    get { 
                return m_StaminaBuyValue;
            }
		    set {
                m_StaminaBuyValue = value;
                m_isHave_StaminaBuyValue = true;
            }
		}

            public bool has_StaminaBuyTimesPerday{ 
            get { 
                return m_isHave_StaminaBuyTimesPerday;
            }
         }
        
		/// <summary>
		/// Assigning 0 here still sets the flag, which is different from never assigning the
		/// property at all.
		/// </summary>
		public int StaminaBuyTimesPerday 
        {
		    get { 
                return m_StaminaBuyTimesPerday;
            }
		    set {
                m_StaminaBuyTimesPerday = value;
                m_isHave_StaminaBuyTimesPerday = true;
            }
		}

            public bool has_StaminaBuyParam1{ 
            get { 
                return m_isHave_StaminaBuyParam1;
            }
         }
        
		/// <summary>
		/// StaminaBuyParam1 and StaminaBuyParam2 have separate backing fields and separate flags,
		/// so setting one leaves the other's presence unchanged.
		/// </summary>
		public int StaminaBuyParam1 
        {
		    get { 
                return m_StaminaBuyParam1;
            }
		    set {
                m_StaminaBuyParam1 = value;
                m_isHave_StaminaBuyParam1 = true;
            }
		}

            public bool has_StaminaBuyParam2{ 
            get { 
                return m_isHave_StaminaBuyParam2;
            }
         }
        
		public int StaminaBuyParam2 
        {
		    get { 
                return m_StaminaBuyParam2;
            }
		    set {
                m_StaminaBuyParam2 = value;
                m_isHave_StaminaBuyParam2 = true;
            }
		}

            public bool has_SecretShopRefershYuanBao{ 
            get { 
                return m_isHave_SecretShopRefershYuanBao;
            }
         }
        
		/// <summary>
		/// Kept apart from RefreshSecretShopCost further down. Each has its own field and flag, and
		/// assigning one never touches the other.
		/// </summary>
		public int SecretShopRefershYuanBao 
        {
		    get { 
                return m_SecretShopRefershYuanBao;
            }
		    set {
                m_SecretShopRefershYuanBao = value;
                m_isHave_SecretShopRefershYuanBao = true;
            }
		}

            public bool has_SecretShopRefreshInterval{ 
            get { 
                return m_isHave_SecretShopRefreshInterval;
            }
         }
        
		/// <summary>
		/// An int stored unchanged; the setter does no unit conversion and does not relate it to
		/// the other secret-shop values.
		/// </summary>
		public int SecretShopRefreshInterval 
        {
		    get { 
                return m_SecretShopRefreshInterval;
            }
		    set {
                m_SecretShopRefreshInterval = value;
                m_isHave_SecretShopRefreshInterval = true;
            }
		}

            public bool has_CardIntimacyExp1{ 
            get { 
                return m_isHave_CardIntimacyExp1;
            }
         }
        
		/// <summary>
		/// CardIntimacyExp1 and CardIntimacyExp2 are two parallel fields rather than an indexed
		/// collection. Code wanting one of them has to pick the property by name.
		/// </summary>
		public int CardIntimacyExp1 
        {
		    get { 
                return m_CardIntimacyExp1;
            }
		    set {
                m_CardIntimacyExp1 = value;
                m_isHave_CardIntimacyExp1 = true;
            }
		}

            public bool has_CardIntimacyExp2{ 
            get { 
                return m_isHave_CardIntimacyExp2;
            }
         }
        
		public int CardIntimacyExp2 
        {
		    get { 
                return m_CardIntimacyExp2;
            }
		    set {
                m_CardIntimacyExp2 = value;
                m_isHave_CardIntimacyExp2 = true;
            }
		}

            public bool has_CardIntimacyMaxLv{ 
            get { 
                return m_isHave_CardIntimacyMaxLv;
            }
         }
        
		/// <summary>
		/// Independent of the two CardIntimacyExp fields and of IsIntimacyOpen. A message can carry
		/// this limit with none of them present.
		/// </summary>
		public int CardIntimacyMaxLv 
        {
		    get { 
                return m_CardIntimacyMaxLv;
            }
		    set {
                m_CardIntimacyMaxLv = value;
                m_isHave_CardIntimacyMaxLv = true;
            }
		}

            public bool has_GuildCreatePrice{ 
            get { 
                return m_isHave_GuildCreatePrice;
            }
         }
        
		/// <summary>
		/// A plain int price with no sign or range enforcement, tracked separately from
		/// GuildChangeNamePrice.
		/// </summary>
		public int GuildCreatePrice 
        {
		    get { 
                return m_GuildCreatePrice;
            }
		    set {
                m_GuildCreatePrice = value;
                m_isHave_GuildCreatePrice = true;
            }
		}

            public bool has_GuildTimelineCnt{ 
            get { 
                return m_isHave_GuildTimelineCnt;
            }
         }
        
		/// <summary>
		/// GuildTimelineCnt and GuildMemberCnt are unrelated in this class: each is stored and
		/// flagged on its own.
		/// </summary>
		public int GuildTimelineCnt 
        {
		    get { 
                return m_GuildTimelineCnt;
            }
		    set {
                m_GuildTimelineCnt = value;
                m_isHave_GuildTimelineCnt = true;
            }
		}

            public bool has_GuildMemberCnt{ 
            get { 
                return m_isHave_GuildMemberCnt;
            }
         }
        
		public int GuildMemberCnt 
        {
		    get { 
                return m_GuildMemberCnt;
            }
		    set {
                m_GuildMemberCnt = value;
                m_isHave_GuildMemberCnt = true;
            }
		}

            public bool has_SoulStarCopySceneOpenOfflineCD{ 
            get { 
                return m_isHave_SoulStarCopySceneOpenOfflineCD;
            }
         }
        
		/// <summary>
		/// Stored as given. The setter does not interpret the value or compare it with any other
		/// field.
		/// </summary>
		public int SoulStarCopySceneOpenOfflineCD 
        {
		    get { 
                return m_SoulStarCopySceneOpenOfflineCD;
            }
		    set {
                m_SoulStarCopySceneOpenOfflineCD = value;
                m_isHave_SoulStarCopySceneOpenOfflineCD = true;
            }
		}

            public bool has_IsTalismanOpen{ 
            get { 
                return m_isHave_IsTalismanOpen;
            }
         }
        
		/// <summary>
		/// For a bool, the flag is what separates an explicit false from no value: assigning false
		/// stores false and still marks the field present.
		/// </summary>
		public bool IsTalismanOpen 
        {
		    get { 
                return m_IsTalismanOpen;
            }
		    set {
                m_IsTalismanOpen = value;
                m_isHave_IsTalismanOpen = true;
            }
		}

            public bool has_IsDrawCardOpen{ 
            get { 
                return m_isHave_IsDrawCardOpen;
            }
         }
        
		/// <summary>
		/// The draw-card switches (this one, its _Normal, _Advance, _Leader and _Team variants, and
		/// _Advance_UP) are independent fields. Setting this one neither changes nor implies any of
		/// the others.
		/// </summary>
		public bool IsDrawCardOpen 
        {
		    get { 
                return m_IsDrawCardOpen;
            }
		    set {
                m_IsDrawCardOpen = value;
                m_isHave_IsDrawCardOpen = true;
            }
		}

            public bool has_IsDrawCardOpen_Normal{ 
            get { 
                return m_isHave_IsDrawCardOpen_Normal;
            }
         }
        
		/// <summary>
		/// Can be true while IsDrawCardOpen is false or absent. Any precedence between the general
		/// switch and this variant is up to the reader.
		/// </summary>
		public bool IsDrawCardOpen_Normal 
        {
		    get { 
                return m_IsDrawCardOpen_Normal;
            }
		    set {
                m_IsDrawCardOpen_Normal = value;
                m_isHave_IsDrawCardOpen_Normal = true;
            }
		}

            public bool has_IsDrawCardOpen_Advance{ 
            get { 
                return m_isHave_IsDrawCardOpen_Advance;
            }
         }
        
		public bool IsDrawCardOpen_Advance 
        {
		    get { 
                return m_IsDrawCardOpen_Advance;
            }
		    set {
                m_IsDrawCardOpen_Advance = value;
                m_isHave_IsDrawCardOpen_Advance = true;
            }
		}

            public bool has_IsDrawCardOpen_Leader{ 
            get { 
                return m_isHave_IsDrawCardOpen_Leader;
            }
         }
        
		public bool IsDrawCardOpen_Leader 
        {
		    get { 
                return m_IsDrawCardOpen_Leader;
            }
		    set {
                m_IsDrawCardOpen_Leader = value;
                m_isHave_IsDrawCardOpen_Leader = true;
            }
		}

            public bool has_IsDrawCardOpen_Team{ 
            get { 
                return m_isHave_IsDrawCardOpen_Team;
            }
         }
        
		public bool IsDrawCardOpen_Team 
        {
		    get { 
                return m_IsDrawCardOpen_Team;
            }
		    set {
                m_IsDrawCardOpen_Team = value;
                m_isHave_IsDrawCardOpen_Team = true;
            }
		}

            public bool has_GuildImpeachTime4Admin{ 
            get { 
                return m_isHave_GuildImpeachTime4Admin;
            }
         }
        
		/// <summary>
		/// GuildImpeachTime4Admin and GuildImpeachTime4Regular are two separate ints. Neither
		/// setter looks at the other, so their relative size is not enforced here.
		/// </summary>
		public int GuildImpeachTime4Admin 
        {
		    get { 
                return m_GuildImpeachTime4Admin;
            }
		    set {
                m_GuildImpeachTime4Admin = value;
                m_isHave_GuildImpeachTime4Admin = true;
            }
		}

            public bool has_GuildImpeachTime4Regular{ 
            get { 
                return m_isHave_GuildImpeachTime4Regular;
            }
         }
        
		public int GuildImpeachTime4Regular 
        {
		    get { 
                return m_GuildImpeachTime4Regular;
            }
		    set {
                m_GuildImpeachTime4Regular = value;
                m_isHave_GuildImpeachTime4Regular = true;
            }
		}

            public bool has_NewPlayerStoryLine{ 
            get { 
                return m_isHave_NewPlayerStoryLine;
            }
         }
        
		/// <summary>
		/// Holds whatever int is assigned. Presence is reported only through
		/// has_NewPlayerStoryLine.
		/// </summary>
		public int NewPlayerStoryLine 
        {
		    get { 
                return m_NewPlayerStoryLine;
            }
		    set {
                m_NewPlayerStoryLine = value;
                m_isHave_NewPlayerStoryLine = true;
            }
		}

            public bool has_OrbmentAssistSlotAttachUpPercent{ 
            get { 
                return m_isHave_OrbmentAssistSlotAttachUpPercent;
            }
         }
        
		/// <summary>
		/// Held as an int, so the percentage is a whole number. No scaling or division by 100
		/// happens in this class.
		/// </summary>
		public int OrbmentAssistSlotAttachUpPercent 
        {
		    get { 
                return m_OrbmentAssistSlotAttachUpPercent;
            }
		    set {
                m_OrbmentAssistSlotAttachUpPercent = value;
                m_isHave_OrbmentAssistSlotAttachUpPercent = true;
            }
		}

            public bool has_OrbalMainAttrUpRatePercent3{ 
            get { 
                return m_isHave_OrbalMainAttrUpRatePercent3;
            }
         }
        
		/// <summary>
		/// OrbalMainAttrUpRatePercent3 through 6 are four parallel int fields, each with its own
		/// flag. A message may carry any subset of them.
		/// </summary>
		public int OrbalMainAttrUpRatePercent3 
        {
		    get { 
                return m_OrbalMainAttrUpRatePercent3;
            }
		    set {
                m_OrbalMainAttrUpRatePercent3 = value;
                m_isHave_OrbalMainAttrUpRatePercent3 = true;
            }
		}

            public bool has_OrbalMainAttrUpRatePercent4{ 
            get { 
                return m_isHave_OrbalMainAttrUpRatePercent4;
            }
         }
        
		public int OrbalMainAttrUpRatePercent4 
        {
		    get { 
                return m_OrbalMainAttrUpRatePercent4;
            }
		    set {
                m_OrbalMainAttrUpRatePercent4 = value;
                m_isHave_OrbalMainAttrUpRatePercent4 = true;
            }
		}

            public bool has_OrbalMainAttrUpRatePercent5{ 
            get { 
                return m_isHave_OrbalMainAttrUpRatePercent5;
            }
         }
        
		public int OrbalMainAttrUpRatePercent5 
        {
		    get { 
                return m_OrbalMainAttrUpRatePercent5;
            }
		    set {
                m_OrbalMainAttrUpRatePercent5 = value;
                m_isHave_OrbalMainAttrUpRatePercent5 = true;
            }
		}

            public bool has_OrbalMainAttrUpRatePercent6{ 
            get { 
                return m_isHave_OrbalMainAttrUpRatePercent6;
            }
         }
        
		public int OrbalMainAttrUpRatePercent6 
        {
		    get { 
                return m_OrbalMainAttrUpRatePercent6;
            }
		    set {
                m_OrbalMainAttrUpRatePercent6 = value;
                m_isHave_OrbalMainAttrUpRatePercent6 = true;
            }
		}

            public bool has_OrbalAssistAttrUpRatePercent3{ 
            get { 
                return m_isHave_OrbalAssistAttrUpRatePercent3;
            }
         }
        
		/// <summary>
		/// Mirrors the OrbalMain group with four more independent int fields, suffixes 3 through 6.
		/// Setting a Main value does not set the Assist value with the same suffix.
		/// </summary>
		public int OrbalAssistAttrUpRatePercent3 
        {
		    get { 
                return m_OrbalAssistAttrUpRatePercent3;
            }
		    set {
                m_OrbalAssistAttrUpRatePercent3 = value;
                m_isHave_OrbalAssistAttrUpRatePercent3 = true;
            }
		}

            public bool has_OrbalAssistAttrUpRatePercent4{ 
            get { 
                return m_isHave_OrbalAssistAttrUpRatePercent4;
            }
         }
        
		public int OrbalAssistAttrUpRatePercent4 
        {
		    get { 
                return m_OrbalAssistAttrUpRatePercent4;
            }
		    set {
                m_OrbalAssistAttrUpRatePercent4 = value;
                m_isHave_OrbalAssistAttrUpRatePercent4 = true;
            }
		}

            public bool has_OrbalAssistAttrUpRatePercent5{ 
            get { 
                return m_isHave_OrbalAssistAttrUpRatePercent5;
            }
         }
        
		public int OrbalAssistAttrUpRatePercent5 
        {
		    get { 
                return m_OrbalAssistAttrUpRatePercent5;
            }
		    set {
                m_OrbalAssistAttrUpRatePercent5 = value;
                m_isHave_OrbalAssistAttrUpRatePercent5 = true;
            }
		}

            public bool has_OrbalAssistAttrUpRatePercent6{ 
            get { 
                return m_isHave_OrbalAssistAttrUpRatePercent6;
            }
         }
        
		public int OrbalAssistAttrUpRatePercent6 
        {
		    get { 
                return m_OrbalAssistAttrUpRatePercent6;
            }
		    set {
                m_OrbalAssistAttrUpRatePercent6 = value;
                m_isHave_OrbalAssistAttrUpRatePercent6 = true;
            }
		}

            public bool has_MeleeTableId{ 
            get { 
                return m_isHave_MeleeTableId;
            }
         }
        
		/// <summary>
		/// An int identifier stored unchanged. Whether it refers to an existing entry is not
		/// examined here.
		/// </summary>
		public int MeleeTableId 
        {
		    get { 
                return m_MeleeTableId;
            }
		    set {
                m_MeleeTableId = value;
                m_isHave_MeleeTableId = true;
            }
		}

            public bool has_StoryLevelSpiritFull{ 
            get { 
                return m_isHave_StoryLevelSpiritFull;
            }
         }
        
		/// <summary>
		/// Same value-and-flag shape as the fields above. Reading it before assignment gives the
		/// backing field's content with the flag false.
		/// </summary>
		public int StoryLevelSpiritFull 
        {
		    get { 
                return m_StoryLevelSpiritFull;
            }
		    set {
                m_StoryLevelSpiritFull = value;
                m_isHave_StoryLevelSpiritFull = true;
            }
		}

            public bool has_QuartzSellReduceRate{ 
            get { 
                return m_isHave_QuartzSellReduceRate;
            }
         }
        
		/// <summary>
		/// A float like CardAddExpReduceRate. The setter keeps whatever float arrives, NaN and
		/// infinities included, and marks it present.
		/// </summary>
		public float QuartzSellReduceRate 
        {
		    get { 
                return m_QuartzSellReduceRate;
            }
		    set {
                m_QuartzSellReduceRate = value;
                m_isHave_QuartzSellReduceRate = true;
            }
		}

            public bool has_DrawCardCostYuanBaoAdvance{ 
            get { 
                return m_isHave_DrawCardCostYuanBaoAdvance;
            }
         }
        
		/// <summary>
		/// DrawCardCostYuanBaoAdvance and DrawCardCostYuanBaoLeader are separate costs. Neither
		/// depends on the matching IsDrawCardOpen_ switch being present.
		/// </summary>
		public int DrawCardCostYuanBaoAdvance 
        {
		    get { 
                return m_DrawCardCostYuanBaoAdvance;
            }
		    set {
                m_DrawCardCostYuanBaoAdvance = value;
                m_isHave_DrawCardCostYuanBaoAdvance = true;
            }
		}

            public bool has_DrawCardCostYuanBaoLeader{ 
            get { 
                return m_isHave_DrawCardCostYuanBaoLeader;
            }
         }
        
		public int DrawCardCostYuanBaoLeader 
        {
		    get { 
                return m_DrawCardCostYuanBaoLeader;
            }
		    set {
                m_DrawCardCostYuanBaoLeader = value;
                m_isHave_DrawCardCostYuanBaoLeader = true;
            }
		}

            public bool has_CardExpCoinRate{ 
            get { 
                return m_isHave_CardExpCoinRate;
            }
         }
        
		/// <summary>
		/// A float rate, unlike CardStarPerCoin just below, which is an int. Code combining the two
		/// has to handle the type difference itself.
		/// </summary>
		public float CardExpCoinRate 
        {
		    get { 
                return m_CardExpCoinRate;
            }
		    set {
                m_CardExpCoinRate = value;
                m_isHave_CardExpCoinRate = true;
            }
		}

            public bool has_CardStarPerCoin{ 
            get { 
                return m_isHave_CardStarPerCoin;
            }
         }
        
		public int CardStarPerCoin 
        {
		    get { 
                return m_CardStarPerCoin;
            }
		    set {
                m_CardStarPerCoin = value;
                m_isHave_CardStarPerCoin = true;
            }
		}

            public bool has_DailySignOpen{ 
            get { 
                return m_isHave_DailySignOpen;
            }
         }
        
		/// <summary>
		/// Separate from IsActivityDailySignOpen further down. Each switch has its own field and
		/// flag.
		/// </summary>
		public bool DailySignOpen 
        {
		    get { 
                return m_DailySignOpen;
            }
		    set {
                m_DailySignOpen = value;
                m_isHave_DailySignOpen = true;
            }
		}

            public bool has_GuildChangeNamePrice{ 
            get { 
                return m_isHave_GuildChangeNamePrice;
            }
         }
        
		public int GuildChangeNamePrice 
        {
		    get { 
                return m_GuildChangeNamePrice;
            }
		    set {
                m_GuildChangeNamePrice = value;
                m_isHave_GuildChangeNamePrice = true;
            }
		}

            public bool has_IsOpenPlayerChangeName{ 
            get { 
                return m_isHave_IsOpenPlayerChangeName;
            }
         }
        
		/// <summary>
		/// Nothing links this switch to PlayerChangeNamePrice below. The price can be present while
		/// the switch is absent or false, and the reverse.
		/// </summary>
		public bool IsOpenPlayerChangeName 
        {
		    get { 
                return m_IsOpenPlayerChangeName;
            }
		    set {
                m_IsOpenPlayerChangeName = value;
                m_isHave_IsOpenPlayerChangeName = true;
            }
		}

            public bool has_PlayerChangeNamePrice{ 
            get { 
                return m_isHave_PlayerChangeNamePrice;
            }
         }
        
		public int PlayerChangeNamePrice 
        {
		    get { 
                return m_PlayerChangeNamePrice;
            }
		    set {
                m_PlayerChangeNamePrice = value;
                m_isHave_PlayerChangeNamePrice = true;
            }
		}

            public bool has_VigourMaxValue{ 
            get { 
                return m_isHave_VigourMaxValue;
            }
         }
        
		/// <summary>
		/// VigourMaxValue and VigourGatherCD are stored independently, and neither setter compares
		/// them.
		/// </summary>
		public int VigourMaxValue 
        {
		    get { 
                return m_VigourMaxValue;
            }
		    set {
                m_VigourMaxValue = value;
                m_isHave_VigourMaxValue = true;
            }
		}

            public bool has_VigourGatherCD{ 
            get { 
                return m_isHave_VigourGatherCD;
            }
         }
        
		public int VigourGatherCD 
        {
		    get { 
                return m_VigourGatherCD;
            }
		    set {
                m_VigourGatherCD = value;
                m_isHave_VigourGatherCD = true;
            }
		}

            public bool has_ArenaOpenTime{ 
            get { 
                return m_isHave_ArenaOpenTime;
            }
         }
        
		/// <summary>
		/// ArenaOpenTime and ArenaCloseTime are two unrelated ints as far as this class goes. No
		/// ordering between them is applied, and either may be present alone.
		/// </summary>
		public int ArenaOpenTime 
        {
		    get { 
                return m_ArenaOpenTime;
            }
		    set {
                m_ArenaOpenTime = value;
                m_isHave_ArenaOpenTime = true;
            }
		}

            public bool has_ArenaCloseTime{ 
            get { 
                return m_isHave_ArenaCloseTime;
            }
         }
        
		public int ArenaCloseTime 
        {
		    get { 
                return m_ArenaCloseTime;
            }
		    set {
                m_ArenaCloseTime = value;
                m_isHave_ArenaCloseTime = true;
            }
		}

            public bool has_ArenaProvisionalPlay{ 
            get { 
                return m_isHave_ArenaProvisionalPlay;
            }
         }
        
		/// <summary>
		/// Stored as given, with presence tracked by has_ArenaProvisionalPlay alone.
		/// </summary>
		public int ArenaProvisionalPlay 
        {
		    get { 
                return m_ArenaProvisionalPlay;
            }
		    set {
                m_ArenaProvisionalPlay = value;
                m_isHave_ArenaProvisionalPlay = true;
            }
		}

            public bool has_CardLoveNeedItem{ 
            get { 
                return m_isHave_CardLoveNeedItem;
            }
         }
        
		/// <summary>
		/// An int with no lookup or validation here; it is kept exactly as assigned.
		/// </summary>
		public int CardLoveNeedItem 
        {
		    get { 
                return m_CardLoveNeedItem;
            }
		    set {
                m_CardLoveNeedItem = value;
                m_isHave_CardLoveNeedItem = true;
            }
		}

            public bool has_CardLoveInviteCD{ 
            get { 
                return m_isHave_CardLoveInviteCD;
            }
         }
        
		/// <summary>
		/// Independent of CardLoveNeedItem, with its own flag.
		/// </summary>
		public int CardLoveInviteCD 
        {
		    get { 
                return m_CardLoveInviteCD;
            }
		    set {
                m_CardLoveInviteCD = value;
                m_isHave_CardLoveInviteCD = true;
            }
		}

            public bool has_SoloWaitTime{ 
            get { 
                return m_isHave_SoloWaitTime;
            }
         }
        
		/// <summary>
		/// Any int is kept, including zero or a negative number, and the flag is raised either way.
		/// </summary>
		public int SoloWaitTime 
        {
		    get { 
                return m_SoloWaitTime;
            }
		    set {
                m_SoloWaitTime = value;
                m_isHave_SoloWaitTime = true;
            }
		}

            public bool has_IsShareOpen{ 
            get { 
                return m_isHave_IsShareOpen;
            }
         }
        
		public bool IsShareOpen 
        {
		    get { 
                return m_IsShareOpen;
            }
		    set {
                m_IsShareOpen = value;
                m_isHave_IsShareOpen = true;
            }
		}

            public bool has_IsOpenRechargeClient{ 
            get { 
                return m_isHave_IsOpenRechargeClient;
            }
         }
        
		/// <summary>
		/// Another independent switch; an explicit false is still reported as present by
		/// has_IsOpenRechargeClient.
		/// </summary>
		public bool IsOpenRechargeClient 
        {
		    get { 
                return m_IsOpenRechargeClient;
            }
		    set {
                m_IsOpenRechargeClient = value;
                m_isHave_IsOpenRechargeClient = true;
            }
		}

            public bool has_RefreshSecretShopCost{ 
            get { 
                return m_isHave_RefreshSecretShopCost;
            }
         }
        
		/// <summary>
		/// Distinct from SecretShopRefershYuanBao earlier in the class, even though both concern
		/// the secret shop; each is set and flagged separately.
		/// </summary>
		public int RefreshSecretShopCost 
        {
		    get { 
                return m_RefreshSecretShopCost;
            }
		    set {
                m_RefreshSecretShopCost = value;
                m_isHave_RefreshSecretShopCost = true;
            }
		}

            public bool has_IsTutorialRepeatOpen{ 
            get { 
                return m_isHave_IsTutorialRepeatOpen;
            }
         }
        
		public bool IsTutorialRepeatOpen 
        {
		    get { 
                return m_IsTutorialRepeatOpen;
            }
		    set {
                m_IsTutorialRepeatOpen = value;
                m_isHave_IsTutorialRepeatOpen = true;
            }
		}

            public bool has_IsHeroDyeColorOpen{ 
            get { 
                return m_isHave_IsHeroDyeColorOpen;
            }
         }
        
		/// <summary>
		/// IsHeroDyeColorOpen and IsCardDyeColorOpen are two separate switches. Enabling one does
		/// not enable the other.
		/// </summary>
		public bool IsHeroDyeColorOpen 
        {
		    get { 
                return m_IsHeroDyeColorOpen;
            }
		    set {
                m_IsHeroDyeColorOpen = value;
                m_isHave_IsHeroDyeColorOpen = true;
            }
		}

            public bool has_IsCardDyeColorOpen{ 
            get { 
                return m_isHave_IsCardDyeColorOpen;
            }
         }
        
		public bool IsCardDyeColorOpen 
        {
		    get { 
                return m_IsCardDyeColorOpen;
            }
		    set {
                m_IsCardDyeColorOpen = value;
                m_isHave_IsCardDyeColorOpen = true;
            }
		}

            public bool has_IsIntimacyOpen{ 
            get { 
                return m_isHave_IsIntimacyOpen;
            }
         }
        
		/// <summary>
		/// Not tied to the CardIntimacy values above: this switch can be absent while those numbers
		/// are present.
		/// </summary>
		public bool IsIntimacyOpen 
        {
		    get { 
                return m_IsIntimacyOpen;
            }
		    set {
                m_IsIntimacyOpen = value;
                m_isHave_IsIntimacyOpen = true;
            }
		}

            public bool has_IsIncubationOpen{ 
            get { 
                return m_isHave_IsIncubationOpen;
            }
         }
        
		public bool IsIncubationOpen 
        {
		    get { 
                return m_IsIncubationOpen;
            }
		    set {
                m_IsIncubationOpen = value;
                m_isHave_IsIncubationOpen = true;
            }
		}

            public bool has_IsFirstChargeOpen{ 
            get { 
                return m_isHave_IsFirstChargeOpen;
            }
         }
        
		/// <summary>
		/// Separate from FirstChargeGradeOne and FirstChargeGradeTwo. The grades can be carried
		/// whether or not this switch is set.
		/// </summary>
		public bool IsFirstChargeOpen 
        {
		    get { 
                return m_IsFirstChargeOpen;
            }
		    set {
                m_IsFirstChargeOpen = value;
                m_isHave_IsFirstChargeOpen = true;
            }
		}

            public bool has_IsChargeFundOpen{ 
            get { 
                return m_isHave_IsChargeFundOpen;
            }
         }
        
		/// <summary>
		/// Its own field and flag; it does not read or change any LevelFund property.
		/// </summary>
		public bool IsChargeFundOpen 
        {
		    get { 
                return m_IsChargeFundOpen;
            }
		    set {
                m_IsChargeFundOpen = value;
                m_isHave_IsChargeFundOpen = true;
            }
		}

            public bool has_ArenaWeekYuanBaoPlay{ 
            get { 
                return m_isHave_ArenaWeekYuanBaoPlay;
            }
         }
        
		/// <summary>
		/// A plain int, unrelated to the other arena fields in this class.
		/// </summary>
		public int ArenaWeekYuanBaoPlay 
        {
		    get { 
                return m_ArenaWeekYuanBaoPlay;
            }
		    set {
                m_ArenaWeekYuanBaoPlay = value;
                m_isHave_ArenaWeekYuanBaoPlay = true;
            }
		}

            public bool has_IsSocialOpen{ 
            get { 
                return m_isHave_IsSocialOpen;
            }
         }
        
		/// <summary>
		/// Independent of SocialGameID below. That identifier may be present even when this switch
		/// is false or missing.
		/// </summary>
		public bool IsSocialOpen 
        {
		    get { 
                return m_IsSocialOpen;
            }
		    set {
                m_IsSocialOpen = value;
                m_isHave_IsSocialOpen = true;
            }
		}

            public bool has_FirstChargeGradeOne{ 
            get { 
                return m_isHave_FirstChargeGradeOne;
            }
         }
        
		/// <summary>
		/// FirstChargeGradeOne and FirstChargeGradeTwo are two named fields rather than a list, so
		/// adding a third grade means adding another property pair.
		/// </summary>
		public int FirstChargeGradeOne 
        {
		    get { 
                return m_FirstChargeGradeOne;
            }
		    set {
                m_FirstChargeGradeOne = value;
                m_isHave_FirstChargeGradeOne = true;
            }
		}

            public bool has_FirstChargeGradeTwo{ 
            get { 
                return m_isHave_FirstChargeGradeTwo;
            }
         }
        
		public int FirstChargeGradeTwo 
        {
		    get { 
                return m_FirstChargeGradeTwo;
            }
		    set {
                m_FirstChargeGradeTwo = value;
                m_isHave_FirstChargeGradeTwo = true;
            }
		}

            public bool has_LevelFundPric{ 
            get { 
                return m_isHave_LevelFundPric;
            }
         }
        
		/// <summary>
		/// LevelFundPric, LevelFundByLevel, LevelFundItemID and LevelFundGoodsID form a group only
		/// by name. Each has its own flag, so a message may carry any mix of them.
		/// </summary>
		public int LevelFundPric 
        {
		    get { 
                return m_LevelFundPric;
            }
		    set {
                m_LevelFundPric = value;
                m_isHave_LevelFundPric = true;
            }
		}

            public bool has_LevelFundByLevel{ 
            get { 
                return m_isHave_LevelFundByLevel;
            }
         }
        
		public int LevelFundByLevel 
        {
		    get { 
                return m_LevelFundByLevel;
            }
		    set {
                m_LevelFundByLevel = value;
                m_isHave_LevelFundByLevel = true;
            }
		}

            public bool has_LevelFundItemID{ 
            get { 
                return m_isHave_LevelFundItemID;
            }
         }
        
		public int LevelFundItemID 
        {
		    get { 
                return m_LevelFundItemID;
            }
		    set {
                m_LevelFundItemID = value;
                m_isHave_LevelFundItemID = true;
            }
		}

            public bool has_LevelFundGoodsID{ 
            get { 
                return m_isHave_LevelFundGoodsID;
            }
         }
        
		public int LevelFundGoodsID 
        {
		    get { 
                return m_LevelFundGoodsID;
            }
		    set {
                m_LevelFundGoodsID = value;
                m_isHave_LevelFundGoodsID = true;
            }
		}

            public bool has_IsDrawCardOpen_Advance_UP{ 
            get { 
                return m_isHave_IsDrawCardOpen_Advance_UP;
            }
         }
        
		/// <summary>
		/// Independent of IsDrawCardOpen_Advance: both can be present with different values.
		/// </summary>
		public bool IsDrawCardOpen_Advance_UP 
        {
		    get { 
                return m_IsDrawCardOpen_Advance_UP;
            }
		    set {
                m_IsDrawCardOpen_Advance_UP = value;
                m_isHave_IsDrawCardOpen_Advance_UP = true;
            }
		}

            public bool has_DrawCardAdvanceUpNoticeTime{ 
            get { 
                return m_isHave_DrawCardAdvanceUpNoticeTime;
            }
         }
        
		/// <summary>
		/// One of the few long properties, so values beyond the int range are kept whole. Narrowing
		/// it to int would drop the high bits.
		/// </summary>
		public long DrawCardAdvanceUpNoticeTime 
        {
		    get { 
                return m_DrawCardAdvanceUpNoticeTime;
            }
		    set {
                m_DrawCardAdvanceUpNoticeTime = value;
                m_isHave_DrawCardAdvanceUpNoticeTime = true;
            }
		}

            public bool has_DrawCardAdvanceUpBeginTime{ 
            get { 
                return m_isHave_DrawCardAdvanceUpBeginTime;
            }
         }
        
		/// <summary>
		/// DrawCardAdvanceUpNoticeTime, BeginTime and EndTime are three independent longs. No order
		/// among them is enforced by these setters.
		/// </summary>
		public long DrawCardAdvanceUpBeginTime 
        {
		    get { 
                return m_DrawCardAdvanceUpBeginTime;
            }
		    set {
                m_DrawCardAdvanceUpBeginTime = value;
                m_isHave_DrawCardAdvanceUpBeginTime = true;
            }
		}

            public bool has_DrawCardAdvanceUpEndTime{ 
            get { 
                return m_isHave_DrawCardAdvanceUpEndTime;
            }
         }
        
		public long DrawCardAdvanceUpEndTime 
        {
		    get { 
                return m_DrawCardAdvanceUpEndTime;
            }
		    set {
                m_DrawCardAdvanceUpEndTime = value;
                m_isHave_DrawCardAdvanceUpEndTime = true;
            }
		}

            public bool has_LoginPlatCoinAddPercent{ 
            get { 
                return m_isHave_LoginPlatCoinAddPercent;
            }
         }
        
		/// <summary>
		/// A float percentage, whereas the earlier ...Percent fields are ints, so fractional values
		/// such as 2.5 survive here.
		/// </summary>
		public float LoginPlatCoinAddPercent 
        {
		    get { 
                return m_LoginPlatCoinAddPercent;
            }
		    set {
                m_LoginPlatCoinAddPercent = value;
                m_isHave_LoginPlatCoinAddPercent = true;
            }
		}

            public bool has_SocialGameID{ 
            get { 
                return m_isHave_SocialGameID;
            }
         }
        
		/// <summary>
		/// An int identifier stored unchanged, with presence given by has_SocialGameID.
		/// </summary>
		public int SocialGameID 
        {
		    get { 
                return m_SocialGameID;
            }
		    set {
                m_SocialGameID = value;
                m_isHave_SocialGameID = true;
            }
		}

            public bool has_IsLevelAwardOpen{ 
            get { 
                return m_isHave_IsLevelAwardOpen;
            }
         }
        
		public bool IsLevelAwardOpen 
        {
		    get { 
                return m_IsLevelAwardOpen;
            }
		    set {
                m_IsLevelAwardOpen = value;
                m_isHave_IsLevelAwardOpen = true;
            }
		}

            public bool has_QQSVipCoinAddPercent{ 
            get { 
                return m_isHave_QQSVipCoinAddPercent;
            }
         }
        
		/// <summary>
		/// Also a float percentage, handled exactly like LoginPlatCoinAddPercent: any float is
		/// stored and flagged.
		/// </summary>
		public float QQSVipCoinAddPercent 
        {
		    get { 
                return m_QQSVipCoinAddPercent;
            }
		    set {
                m_QQSVipCoinAddPercent = value;
                m_isHave_QQSVipCoinAddPercent = true;
            }
		}

            public bool has_IsActivityDailySignOpen{ 
            get { 
                return m_isHave_IsActivityDailySignOpen;
            }
         }
        
		public bool IsActivityDailySignOpen 
        {
		    get { 
                return m_IsActivityDailySignOpen;
            }
		    set {
                m_IsActivityDailySignOpen = value;
                m_isHave_IsActivityDailySignOpen = true;
            }
		}

            public bool has_ActivityDailySignBeginTime{ 
            get { 
                return m_isHave_ActivityDailySignBeginTime;
            }
         }
        
		/// <summary>
		/// ActivityDailySignBeginTime and ActivityDailySignEndTime are longs set independently, so
		/// one may arrive without the other.
		/// </summary>
		public long ActivityDailySignBeginTime 
        {
		    get { 
                return m_ActivityDailySignBeginTime;
            }
		    set {
                m_ActivityDailySignBeginTime = value;
                m_isHave_ActivityDailySignBeginTime = true;
            }
		}

            public bool has_ActivityDailySignEndTime{ 
            get { 
                return m_isHave_ActivityDailySignEndTime;
            }
         }
        
		public long ActivityDailySignEndTime 
        {
		    get { 
                return m_ActivityDailySignEndTime;
            }
		    set {
                m_ActivityDailySignEndTime = value;
                m_isHave_ActivityDailySignEndTime = true;
            }
		}

            public bool has_ActivityDailySignCurSaveMaxNum{ 
            get { 
                return m_isHave_ActivityDailySignCurSaveMaxNum;
            }
         }
        
		/// <summary>
		/// ActivityDailySignCurSaveMaxNum and the two AllSaveMaxNum fields are separate ints. No
		/// relation among them is checked when they are set.
		/// </summary>
		public int ActivityDailySignCurSaveMaxNum 
        {
		    get { 
                return m_ActivityDailySignCurSaveMaxNum;
            }
		    set {
                m_ActivityDailySignCurSaveMaxNum = value;
                m_isHave_ActivityDailySignCurSaveMaxNum = true;
            }
		}

            public bool has_ActivityDailySignAllSaveMaxNum_Normal{ 
            get { 
                return m_isHave_ActivityDailySignAllSaveMaxNum_Normal;
            }
         }
        
		/// <summary>
		/// The _Normal and _Recharge variants are two distinct fields, each with its own flag.
		/// </summary>
		public int ActivityDailySignAllSaveMaxNum_Normal 
        {
		    get { 
                return m_ActivityDailySignAllSaveMaxNum_Normal;
            }
		    set {
                m_ActivityDailySignAllSaveMaxNum_Normal = value;
                m_isHave_ActivityDailySignAllSaveMaxNum_Normal = true;
            }
		}

            public bool has_ActivityDailySignAllSaveMaxNum_Recharge{ 
            get { 
                return m_isHave_ActivityDailySignAllSaveMaxNum_Recharge;
            }
         }
        
		public int ActivityDailySignAllSaveMaxNum_Recharge 
        {
		    get { 
                return m_ActivityDailySignAllSaveMaxNum_Recharge;
            }
		    set {
                m_ActivityDailySignAllSaveMaxNum_Recharge = value;
                m_isHave_ActivityDailySignAllSaveMaxNum_Recharge = true;
            }
		}

            public bool has_IsOpenPatFace{ 
            get { 
                return m_isHave_IsOpenPatFace;
            }
         }
        
		/// <summary>
		/// A bool switch where assigning false still marks the field present.
		/// </summary>
		public bool IsOpenPatFace 
        {
		    get { 
                return m_IsOpenPatFace;
            }
		    set {
                m_IsOpenPatFace = value;
                m_isHave_IsOpenPatFace = true;
            }
		}

            public bool has_BattleTimes{ 
            get { 
                return m_isHave_BattleTimes;
            }
         }
        
		/// <summary>
		/// The last property in this part of the class. It follows the same rule: the value is kept
		/// as given and the flag is raised on every assignment.
		/// </summary>
		public int BattleTimes 
        {
		    get { 
                return m_BattleTimes;
            }
		    set {
                m_BattleTimes = value;
                m_isHave_BattleTimes = true;
            }
		}
	}
	
}
