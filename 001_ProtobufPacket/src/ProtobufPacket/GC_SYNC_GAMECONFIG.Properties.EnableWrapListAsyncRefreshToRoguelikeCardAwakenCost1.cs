/*
 * Holds a long run of GC_SYNC_GAMECONFIG settings, each as a value property with a matching
 * presence flag. Every setter stores its value in a backing field and then sets the matching
 * m_isHave_ field to true. Each has_ property only reads that flag back, so a caller can tell a
 * value that was assigned from one that never was. No setter here clears a flag or checks its
 * input, so once a flag is true it stays true within this code. When a zero or false could mean
 * either "unset" or "set to that", callers should test has_X before trusting X.
 */
namespace ProtobufPacket
{
	public partial class GC_SYNC_GAMECONFIG
	{
		/// <summary>
		/// Assigning false still sets m_isHave_EnableWrapListAsyncRefresh to true. The flag records
		/// that a set happened, not that the setting is enabled, so the value and its presence must
		/// be read separately.
		/// </summary>
		public bool EnableWrapListAsyncRefresh
		{
			get
			{
				return this.m_EnableWrapListAsyncRefresh;
			}
			set
			{
				this.m_EnableWrapListAsyncRefresh = value;
				// The flag is raised on every set, even when the new value equals the one already
				// stored, so assigning an unchanged value still marks the field present.
				this.m_isHave_EnableWrapListAsyncRefresh = true;
			}
		}

		/// <summary>
		/// Read-only: this returns the flag raised by the EnableNpcAsyncCreate setter. It has no
		/// setter of its own, and nothing in this code lowers it, so after the first assignment it
		/// stays true.
		/// </summary>
		public bool has_EnableNpcAsyncCreate
		{
			get
			{
				return this.m_isHave_EnableNpcAsyncCreate;
			}
		}

		/// <summary>
		/// The getter returns the backing field whatever the flag says. Before any assignment a
		/// caller gets whatever the field already held, so has_EnableNpcAsyncCreate is the only way
		/// to tell "never set" from "set to false".
		/// </summary>
		public bool EnableNpcAsyncCreate
		{
			get
			{
				return this.m_EnableNpcAsyncCreate;
			}
			set
			{
				this.m_EnableNpcAsyncCreate = value;
				this.m_isHave_EnableNpcAsyncCreate = true;
			}
		}

		public bool has_DefenderBossChallengeCD
		{
			get
			{
				return this.m_isHave_DefenderBossChallengeCD;
			}
		}

		/// <summary>
		/// Any int is accepted and stored as given, including zero and negative values. For
		/// example, after DefenderBossChallengeCD = 0, this getter returns 0 and
		/// has_DefenderBossChallengeCD returns true, while an object that was never assigned may
		/// also return 0 here with the flag still false.
		/// </summary>
		public int DefenderBossChallengeCD
		{
			get
			{
				return this.m_DefenderBossChallengeCD;
			}
			set
			{
				this.m_DefenderBossChallengeCD = value;
				this.m_isHave_DefenderBossChallengeCD = true;
			}
		}

		public bool has_IsOpenSoundDownload
		{
			get
			{
				return this.m_isHave_IsOpenSoundDownload;
			}
		}

		public bool IsOpenSoundDownload
		{
			get
			{
				return this.m_IsOpenSoundDownload;
			}
			set
			{
				this.m_IsOpenSoundDownload = value;
				this.m_isHave_IsOpenSoundDownload = true;
			}
		}

		public bool has_IsOpenFriendsHelp
		{
			get
			{
				return this.m_isHave_IsOpenFriendsHelp;
			}
		}

		/// <summary>
		/// The bool and its flag are written together in the setter, so the value can be false
		/// while has_IsOpenFriendsHelp is true.
		/// </summary>
		public bool IsOpenFriendsHelp
		{
			get
			{
				return this.m_IsOpenFriendsHelp;
			}
			set
			{
				this.m_IsOpenFriendsHelp = value;
				this.m_isHave_IsOpenFriendsHelp = true;
			}
		}

		public bool has_FriendsHelpAllPreviewId
		{
			get
			{
				return this.m_isHave_FriendsHelpAllPreviewId;
			}
		}

		/// <summary>
		/// The id is kept as a plain int with no lookup or range check; whatever number is assigned
		/// comes back unchanged from the getter.
		/// </summary>
		public int FriendsHelpAllPreviewId
		{
			get
			{
				return this.m_FriendsHelpAllPreviewId;
			}
			set
			{
				this.m_FriendsHelpAllPreviewId = value;
				this.m_isHave_FriendsHelpAllPreviewId = true;
			}
		}

		public bool has_IncubationCardId
		{
			get
			{
				return this.m_isHave_IncubationCardId;
			}
		}

		/// <summary>
		/// As with the other id fields, the setter does no validation; the only side effect of
		/// assigning is raising m_isHave_IncubationCardId.
		/// </summary>
		public int IncubationCardId
		{
			get
			{
				return this.m_IncubationCardId;
			}
			set
			{
				this.m_IncubationCardId = value;
				this.m_isHave_IncubationCardId = true;
			}
		}

		public bool has_IsOpenCloudSummon
		{
			get
			{
				return this.m_isHave_IsOpenCloudSummon;
			}
		}

		/// <summary>
		/// This flag is independent of the CloudSummon begin and end values below. Setting
		/// IsOpenCloudSummon does not touch their presence flags, and setting them does not touch
		/// this one.
		/// </summary>
		public bool IsOpenCloudSummon
		{
			get
			{
				return this.m_IsOpenCloudSummon;
			}
			set
			{
				this.m_IsOpenCloudSummon = value;
				this.m_isHave_IsOpenCloudSummon = true;
			}
		}

		public bool has_CloudSummonBeginTime
		{
			get
			{
				return this.m_isHave_CloudSummonBeginTime;
			}
		}

		/// <summary>
		/// CloudSummonBeginTime and CloudSummonEndTime are separate longs, each with its own flag,
		/// and neither setter compares them. If only the begin is assigned,
		/// has_CloudSummonBeginTime is true and has_CloudSummonEndTime stays false. An end earlier
		/// than the begin is stored as given.
		/// </summary>
		public long CloudSummonBeginTime
		{
			get
			{
				return this.m_CloudSummonBeginTime;
			}
			set
			{
				this.m_CloudSummonBeginTime = value;
				this.m_isHave_CloudSummonBeginTime = true;
			}
		}

		public bool has_CloudSummonEndTime
		{
			get
			{
				return this.m_isHave_CloudSummonEndTime;
			}
		}

		/// <summary>
		/// The end value is written without reference to CloudSummonBeginTime, so the order of
		/// assignment between the two does not matter to either setter.
		/// </summary>
		public long CloudSummonEndTime
		{
			get
			{
				return this.m_CloudSummonEndTime;
			}
			set
			{
				this.m_CloudSummonEndTime = value;
				this.m_isHave_CloudSummonEndTime = true;
			}
		}

		public bool has_DrawCardTeamOpenTime
		{
			get
			{
				return this.m_isHave_DrawCardTeamOpenTime;
			}
		}

		/// <summary>
		/// Stored as an int, unlike the long begin and end values around it, so it only holds
		/// values in the Int32 range.
		/// </summary>
		public int DrawCardTeamOpenTime
		{
			get
			{
				return this.m_DrawCardTeamOpenTime;
			}
			set
			{
				this.m_DrawCardTeamOpenTime = value;
				this.m_isHave_DrawCardTeamOpenTime = true;
			}
		}

		public bool has_IsOpenInstallChannelLimit
		{
			get
			{
				return this.m_isHave_IsOpenInstallChannelLimit;
			}
		}

		/// <summary>
		/// The getter returns only the stored bool. Callers that need to know whether the setting
		/// was supplied at all must also read has_IsOpenInstallChannelLimit.
		/// </summary>
		public bool IsOpenInstallChannelLimit
		{
			get
			{
				return this.m_IsOpenInstallChannelLimit;
			}
			set
			{
				this.m_IsOpenInstallChannelLimit = value;
				this.m_isHave_IsOpenInstallChannelLimit = true;
			}
		}

		public bool has_IsOpenSubScribe
		{
			get
			{
				return this.m_isHave_IsOpenSubScribe;
			}
		}

		public bool IsOpenSubScribe
		{
			get
			{
				return this.m_IsOpenSubScribe;
			}
			set
			{
				this.m_IsOpenSubScribe = value;
				this.m_isHave_IsOpenSubScribe = true;
			}
		}

		public bool has_IsOpenCredit
		{
			get
			{
				return this.m_isHave_IsOpenCredit;
			}
		}

		public bool IsOpenCredit
		{
			get
			{
				return this.m_IsOpenCredit;
			}
			set
			{
				this.m_IsOpenCredit = value;
				this.m_isHave_IsOpenCredit = true;
			}
		}

		public bool has_BombSceneOffsetX
		{
			get
			{
				return this.m_isHave_BombSceneOffsetX;
			}
		}

		/// <summary>
		/// BombSceneOffsetX, BombSceneOffsetY and BombSceneOffsetZ are three independent floats
		/// with three separate flags. Setting X alone leaves the Y and Z flags as they were, so
		/// code that builds a position from them needs all three has_ checks. The setter stores NaN
		/// or infinity unchanged.
		/// </summary>
		public float BombSceneOffsetX
		{
			get
			{
				return this.m_BombSceneOffsetX;
			}
			set
			{
				this.m_BombSceneOffsetX = value;
				this.m_isHave_BombSceneOffsetX = true;
			}
		}

		public bool has_BombSceneOffsetY
		{
			get
			{
				return this.m_isHave_BombSceneOffsetY;
			}
		}

		/// <summary>
		/// Like the X offset, this float is stored without rounding or validation, and its flag is
		/// raised on every assignment.
		/// </summary>
		public float BombSceneOffsetY
		{
			get
			{
				return this.m_BombSceneOffsetY;
			}
			set
			{
				this.m_BombSceneOffsetY = value;
				this.m_isHave_BombSceneOffsetY = true;
			}
		}

		public bool has_BombSceneOffsetZ
		{
			get
			{
				return this.m_isHave_BombSceneOffsetZ;
			}
		}

		/// <summary>
		/// Assigning the Z offset has no effect on the X or Y flags; each of the three axes reports
		/// its own presence.
		/// </summary>
		public float BombSceneOffsetZ
		{
			get
			{
				return this.m_BombSceneOffsetZ;
			}
			set
			{
				this.m_BombSceneOffsetZ = value;
				this.m_isHave_BombSceneOffsetZ = true;
			}
		}

		public bool has_FriendsHelpBeginTime
		{
			get
			{
				return this.m_isHave_FriendsHelpBeginTime;
			}
		}

		/// <summary>
		/// FriendsHelpBeginTime and FriendsHelpEndTime are a separate pair of longs from the
		/// CloudSummon window, with no check between them in either setter.
		/// </summary>
		public long FriendsHelpBeginTime
		{
			get
			{
				return this.m_FriendsHelpBeginTime;
			}
			set
			{
				this.m_FriendsHelpBeginTime = value;
				this.m_isHave_FriendsHelpBeginTime = true;
			}
		}

		public bool has_FriendsHelpEndTime
		{
			get
			{
				return this.m_isHave_FriendsHelpEndTime;
			}
		}

		/// <summary>
		/// Each window boundary has its own presence flag, so one end can be present while the
		/// other is not.
		/// </summary>
		public long FriendsHelpEndTime
		{
			get
			{
				return this.m_FriendsHelpEndTime;
			}
			set
			{
				this.m_FriendsHelpEndTime = value;
				this.m_isHave_FriendsHelpEndTime = true;
			}
		}

		public bool has_FriendsHelpTdBuyStaminaTimes
		{
			get
			{
				return this.m_isHave_FriendsHelpTdBuyStaminaTimes;
			}
		}

		/// <summary>
		/// The count is a plain int, and a negative value is stored as given. Nothing here relates
		/// it to FriendsHelpTdStaminaCanTriggerTimes or the other FriendsHelp counts.
		/// </summary>
		public int FriendsHelpTdBuyStaminaTimes
		{
			get
			{
				return this.m_FriendsHelpTdBuyStaminaTimes;
			}
			set
			{
				this.m_FriendsHelpTdBuyStaminaTimes = value;
				this.m_isHave_FriendsHelpTdBuyStaminaTimes = true;
			}
		}

		public bool has_FriendsHelpTdStaminaCanTriggerTimes
		{
			get
			{
				return this.m_isHave_FriendsHelpTdStaminaCanTriggerTimes;
			}
		}

		/// <summary>
		/// Stored independently of FriendsHelpTdBuyStaminaTimes; the setter does not compare the
		/// two.
		/// </summary>
		public int FriendsHelpTdStaminaCanTriggerTimes
		{
			get
			{
				return this.m_FriendsHelpTdStaminaCanTriggerTimes;
			}
			set
			{
				this.m_FriendsHelpTdStaminaCanTriggerTimes = value;
				this.m_isHave_FriendsHelpTdStaminaCanTriggerTimes = true;
			}
		}

		public bool has_FriendsHelpSoulFailTimes
		{
			get
			{
				return this.m_isHave_FriendsHelpSoulFailTimes;
			}
		}

		/// <summary>
		/// A zero assignment still raises has_FriendsHelpSoulFailTimes, so a present zero and an
		/// absent value can only be told apart through that flag.
		/// </summary>
		public int FriendsHelpSoulFailTimes
		{
			get
			{
				return this.m_FriendsHelpSoulFailTimes;
			}
			set
			{
				this.m_FriendsHelpSoulFailTimes = value;
				this.m_isHave_FriendsHelpSoulFailTimes = true;
			}
		}

		public bool has_FriendsHelpTdSoulCanTriggerTimes
		{
			get
			{
				return this.m_isHave_FriendsHelpTdSoulCanTriggerTimes;
			}
		}

		/// <summary>
		/// Independent of FriendsHelpSoulFailTimes; each count keeps its own flag.
		/// </summary>
		public int FriendsHelpTdSoulCanTriggerTimes
		{
			get
			{
				return this.m_FriendsHelpTdSoulCanTriggerTimes;
			}
			set
			{
				this.m_FriendsHelpTdSoulCanTriggerTimes = value;
				this.m_isHave_FriendsHelpTdSoulCanTriggerTimes = true;
			}
		}

		public bool has_DefenderMonsterAttackDamage
		{
			get
			{
				return this.m_isHave_DefenderMonsterAttackDamage;
			}
		}

		/// <summary>
		/// The Defender damage values below are five separate ints, each with its own flag. Setting
		/// one, for example DefenderMonsterAttackDamage = 30, raises only
		/// has_DefenderMonsterAttackDamage and leaves the other four flags unchanged.
		/// </summary>
		public int DefenderMonsterAttackDamage
		{
			get
			{
				return this.m_DefenderMonsterAttackDamage;
			}
			set
			{
				this.m_DefenderMonsterAttackDamage = value;
				this.m_isHave_DefenderMonsterAttackDamage = true;
			}
		}

		public bool has_DefenderEliteAttackDamage
		{
			get
			{
				return this.m_isHave_DefenderEliteAttackDamage;
			}
		}

		public int DefenderEliteAttackDamage
		{
			get
			{
				return this.m_DefenderEliteAttackDamage;
			}
			set
			{
				this.m_DefenderEliteAttackDamage = value;
				this.m_isHave_DefenderEliteAttackDamage = true;
			}
		}

		public bool has_DefenderMonsterExplodeDamage
		{
			get
			{
				return this.m_isHave_DefenderMonsterExplodeDamage;
			}
		}

		/// <summary>
		/// Explode damage is stored apart from attack damage; neither setter reads or derives the
		/// other.
		/// </summary>
		public int DefenderMonsterExplodeDamage
		{
			get
			{
				return this.m_DefenderMonsterExplodeDamage;
			}
			set
			{
				this.m_DefenderMonsterExplodeDamage = value;
				this.m_isHave_DefenderMonsterExplodeDamage = true;
			}
		}

		public bool has_DefenderEliteExplodeDamage
		{
			get
			{
				return this.m_isHave_DefenderEliteExplodeDamage;
			}
		}

		public int DefenderEliteExplodeDamage
		{
			get
			{
				return this.m_DefenderEliteExplodeDamage;
			}
			set
			{
				this.m_DefenderEliteExplodeDamage = value;
				this.m_isHave_DefenderEliteExplodeDamage = true;
			}
		}

		public bool has_DefenderBossAttackDamage
		{
			get
			{
				return this.m_isHave_DefenderBossAttackDamage;
			}
		}

		/// <summary>
		/// The setter does no range check, so zero or negative damage is stored and reported as
		/// present.
		/// </summary>
		public int DefenderBossAttackDamage
		{
			get
			{
				return this.m_DefenderBossAttackDamage;
			}
			set
			{
				this.m_DefenderBossAttackDamage = value;
				this.m_isHave_DefenderBossAttackDamage = true;
			}
		}

		public bool has_DefenderBossBattleFuryRound
		{
			get
			{
				return this.m_isHave_DefenderBossBattleFuryRound;
			}
		}

		/// <summary>
		/// A plain int, stored and flagged on every assignment in the same way as the damage values
		/// above it.
		/// </summary>
		public int DefenderBossBattleFuryRound
		{
			get
			{
				return this.m_DefenderBossBattleFuryRound;
			}
			set
			{
				this.m_DefenderBossBattleFuryRound = value;
				this.m_isHave_DefenderBossBattleFuryRound = true;
			}
		}

		public bool has_CloudSummonOpenServiceBegin
		{
			get
			{
				return this.m_isHave_CloudSummonOpenServiceBegin;
			}
		}

		/// <summary>
		/// CloudSummonOpenServiceBegin and CloudSummonOpenServiceEnd are a second long pair
		/// alongside CloudSummonBeginTime and CloudSummonEndTime. Together they make four fields
		/// with four independent flags, and none of the setters cross-checks them.
		/// </summary>
		public long CloudSummonOpenServiceBegin
		{
			get
			{
				return this.m_CloudSummonOpenServiceBegin;
			}
			set
			{
				this.m_CloudSummonOpenServiceBegin = value;
				this.m_isHave_CloudSummonOpenServiceBegin = true;
			}
		}

		public bool has_CloudSummonOpenServiceEnd
		{
			get
			{
				return this.m_isHave_CloudSummonOpenServiceEnd;
			}
		}

		/// <summary>
		/// Assigning this end value does not read or alter CloudSummonOpenServiceBegin.
		/// </summary>
		public long CloudSummonOpenServiceEnd
		{
			get
			{
				return this.m_CloudSummonOpenServiceEnd;
			}
			set
			{
				this.m_CloudSummonOpenServiceEnd = value;
				this.m_isHave_CloudSummonOpenServiceEnd = true;
			}
		}

		public bool has_BombMemberCnt
		{
			get
			{
				return this.m_isHave_BombMemberCnt;
			}
		}

		/// <summary>
		/// Any int is stored as given, including zero or negative values; the setter does not limit
		/// the count.
		/// </summary>
		public int BombMemberCnt
		{
			get
			{
				return this.m_BombMemberCnt;
			}
			set
			{
				this.m_BombMemberCnt = value;
				this.m_isHave_BombMemberCnt = true;
			}
		}

		public bool has_IsOpenGiftCenter
		{
			get
			{
				return this.m_isHave_IsOpenGiftCenter;
			}
		}

		public bool IsOpenGiftCenter
		{
			get
			{
				return this.m_IsOpenGiftCenter;
			}
			set
			{
				this.m_IsOpenGiftCenter = value;
				this.m_isHave_IsOpenGiftCenter = true;
			}
		}

		public bool has_IsOpenIntegration
		{
			get
			{
				return this.m_isHave_IsOpenIntegration;
			}
		}

		public bool IsOpenIntegration
		{
			get
			{
				return this.m_IsOpenIntegration;
			}
			set
			{
				this.m_IsOpenIntegration = value;
				this.m_isHave_IsOpenIntegration = true;
			}
		}

		public bool has_IsOpenGameLine
		{
			get
			{
				return this.m_isHave_IsOpenGameLine;
			}
		}

		public bool IsOpenGameLine
		{
			get
			{
				return this.m_IsOpenGameLine;
			}
			set
			{
				this.m_IsOpenGameLine = value;
				this.m_isHave_IsOpenGameLine = true;
			}
		}

		public bool has_IsOpenWXVideo
		{
			get
			{
				return this.m_isHave_IsOpenWXVideo;
			}
		}

		public bool IsOpenWXVideo
		{
			get
			{
				return this.m_IsOpenWXVideo;
			}
			set
			{
				this.m_IsOpenWXVideo = value;
				this.m_isHave_IsOpenWXVideo = true;
			}
		}

		public bool has_IsOpenBuluo
		{
			get
			{
				return this.m_isHave_IsOpenBuluo;
			}
		}

		public bool IsOpenBuluo
		{
			get
			{
				return this.m_IsOpenBuluo;
			}
			set
			{
				this.m_IsOpenBuluo = value;
				this.m_isHave_IsOpenBuluo = true;
			}
		}

		public bool has_IsOpenHeartVip
		{
			get
			{
				return this.m_isHave_IsOpenHeartVip;
			}
		}

		public bool IsOpenHeartVip
		{
			get
			{
				return this.m_IsOpenHeartVip;
			}
			set
			{
				this.m_IsOpenHeartVip = value;
				this.m_isHave_IsOpenHeartVip = true;
			}
		}

		public bool has_IsOpenQQESports
		{
			get
			{
				return this.m_isHave_IsOpenQQESports;
			}
		}

		public bool IsOpenQQESports
		{
			get
			{
				return this.m_IsOpenQQESports;
			}
			set
			{
				this.m_IsOpenQQESports = value;
				this.m_isHave_IsOpenQQESports = true;
			}
		}

		public bool has_IsOpenSpecialFlow
		{
			get
			{
				return this.m_isHave_IsOpenSpecialFlow;
			}
		}

		public bool IsOpenSpecialFlow
		{
			get
			{
				return this.m_IsOpenSpecialFlow;
			}
			set
			{
				this.m_IsOpenSpecialFlow = value;
				this.m_isHave_IsOpenSpecialFlow = true;
			}
		}

		public bool has_IsOpenFreeFlow
		{
			get
			{
				return this.m_isHave_IsOpenFreeFlow;
			}
		}

		public bool IsOpenFreeFlow
		{
			get
			{
				return this.m_IsOpenFreeFlow;
			}
			set
			{
				this.m_IsOpenFreeFlow = value;
				this.m_isHave_IsOpenFreeFlow = true;
			}
		}

		public bool has_IsOpenProtectGrow
		{
			get
			{
				return this.m_isHave_IsOpenProtectGrow;
			}
		}

		public bool IsOpenProtectGrow
		{
			get
			{
				return this.m_IsOpenProtectGrow;
			}
			set
			{
				this.m_IsOpenProtectGrow = value;
				this.m_isHave_IsOpenProtectGrow = true;
			}
		}

		public bool has_IsOpenSharePacket
		{
			get
			{
				return this.m_isHave_IsOpenSharePacket;
			}
		}

		/// <summary>
		/// Unlike the neighbouring IsOpen properties, this one is an int, not a bool. Callers
		/// compare it as a number, and assigning 0 still marks it present through
		/// has_IsOpenSharePacket.
		/// </summary>
		public int IsOpenSharePacket
		{
			get
			{
				return this.m_IsOpenSharePacket;
			}
			set
			{
				this.m_IsOpenSharePacket = value;
				this.m_isHave_IsOpenSharePacket = true;
			}
		}

		public bool has_IsOpenCommunity
		{
			get
			{
				return this.m_isHave_IsOpenCommunity;
			}
		}

		public bool IsOpenCommunity
		{
			get
			{
				return this.m_IsOpenCommunity;
			}
			set
			{
				this.m_IsOpenCommunity = value;
				this.m_isHave_IsOpenCommunity = true;
			}
		}

		public bool has_IsOpenCDKEY
		{
			get
			{
				return this.m_isHave_IsOpenCDKEY;
			}
		}

		public bool IsOpenCDKEY
		{
			get
			{
				return this.m_IsOpenCDKEY;
			}
			set
			{
				this.m_IsOpenCDKEY = value;
				this.m_isHave_IsOpenCDKEY = true;
			}
		}

		public bool has_OpenTeamFriendInviteQQWX
		{
			get
			{
				return this.m_isHave_OpenTeamFriendInviteQQWX;
			}
		}

		public bool OpenTeamFriendInviteQQWX
		{
			get
			{
				return this.m_OpenTeamFriendInviteQQWX;
			}
			set
			{
				this.m_OpenTeamFriendInviteQQWX = value;
				this.m_isHave_OpenTeamFriendInviteQQWX = true;
			}
		}

		public bool has_IsDrawCardBubbleOpen
		{
			get
			{
				return this.m_isHave_IsDrawCardBubbleOpen;
			}
		}

		public bool IsDrawCardBubbleOpen
		{
			get
			{
				return this.m_IsDrawCardBubbleOpen;
			}
			set
			{
				this.m_IsDrawCardBubbleOpen = value;
				this.m_isHave_IsDrawCardBubbleOpen = true;
			}
		}

		public bool has_IsOpenPandoraShop
		{
			get
			{
				return this.m_isHave_IsOpenPandoraShop;
			}
		}

		public bool IsOpenPandoraShop
		{
			get
			{
				return this.m_IsOpenPandoraShop;
			}
			set
			{
				this.m_IsOpenPandoraShop = value;
				this.m_isHave_IsOpenPandoraShop = true;
			}
		}

		public bool has_IsOpenAddQQFriend
		{
			get
			{
				return this.m_isHave_IsOpenAddQQFriend;
			}
		}

		public bool IsOpenAddQQFriend
		{
			get
			{
				return this.m_IsOpenAddQQFriend;
			}
			set
			{
				this.m_IsOpenAddQQFriend = value;
				this.m_isHave_IsOpenAddQQFriend = true;
			}
		}

		public bool has_IsShareToSinaWeiBoOpen
		{
			get
			{
				return this.m_isHave_IsShareToSinaWeiBoOpen;
			}
		}

		public bool IsShareToSinaWeiBoOpen
		{
			get
			{
				return this.m_IsShareToSinaWeiBoOpen;
			}
			set
			{
				this.m_IsShareToSinaWeiBoOpen = value;
				this.m_isHave_IsShareToSinaWeiBoOpen = true;
			}
		}

		public bool has_IsOpenWXGameCenter
		{
			get
			{
				return this.m_isHave_IsOpenWXGameCenter;
			}
		}

		public bool IsOpenWXGameCenter
		{
			get
			{
				return this.m_IsOpenWXGameCenter;
			}
			set
			{
				this.m_IsOpenWXGameCenter = value;
				this.m_isHave_IsOpenWXGameCenter = true;
			}
		}

		public bool has_IsOpenluckemperorShare
		{
			get
			{
				return this.m_isHave_IsOpenluckemperorShare;
			}
		}

		public bool IsOpenluckemperorShare
		{
			get
			{
				return this.m_IsOpenluckemperorShare;
			}
			set
			{
				this.m_IsOpenluckemperorShare = value;
				this.m_isHave_IsOpenluckemperorShare = true;
			}
		}

		public bool has_LuckemperorStartDate
		{
			get
			{
				return this.m_isHave_LuckemperorStartDate;
			}
		}

		/// <summary>
		/// LuckemperorStartDate and LuckemperorEndDate are ints, while most other begin and end
		/// values in this class are longs. Neither setter checks that the start comes before the
		/// end.
		/// </summary>
		public int LuckemperorStartDate
		{
			get
			{
				return this.m_LuckemperorStartDate;
			}
			set
			{
				this.m_LuckemperorStartDate = value;
				this.m_isHave_LuckemperorStartDate = true;
			}
		}

		public bool has_LuckemperorEndDate
		{
			get
			{
				return this.m_isHave_LuckemperorEndDate;
			}
		}

		/// <summary>
		/// The end is stored and flagged independently of LuckemperorStartDate.
		/// </summary>
		public int LuckemperorEndDate
		{
			get
			{
				return this.m_LuckemperorEndDate;
			}
			set
			{
				this.m_LuckemperorEndDate = value;
				this.m_isHave_LuckemperorEndDate = true;
			}
		}

		public bool has_IsAROpen
		{
			get
			{
				return this.m_isHave_IsAROpen;
			}
		}

		public bool IsAROpen
		{
			get
			{
				return this.m_IsAROpen;
			}
			set
			{
				this.m_IsAROpen = value;
				this.m_isHave_IsAROpen = true;
			}
		}

		public bool has_IsOpenPreRole
		{
			get
			{
				return this.m_isHave_IsOpenPreRole;
			}
		}

		/// <summary>
		/// The same pattern holds: the bool and its presence flag are separate, so false with
		/// has_IsOpenPreRole true means the value was explicitly set to false.
		/// </summary>
		public bool IsOpenPreRole
		{
			get
			{
				return this.m_IsOpenPreRole;
			}
			set
			{
				this.m_IsOpenPreRole = value;
				this.m_isHave_IsOpenPreRole = true;
			}
		}

		public bool has_RichmanBeginDate
		{
			get
			{
				return this.m_isHave_RichmanBeginDate;
			}
		}

		/// <summary>
		/// RichmanBeginDate and RichmanEndDate are a long pair with independent flags and no
		/// ordering check.
		/// </summary>
		public long RichmanBeginDate
		{
			get
			{
				return this.m_RichmanBeginDate;
			}
			set
			{
				this.m_RichmanBeginDate = value;
				this.m_isHave_RichmanBeginDate = true;
			}
		}

		public bool has_RichmanEndDate
		{
			get
			{
				return this.m_isHave_RichmanEndDate;
			}
		}

		public long RichmanEndDate
		{
			get
			{
				return this.m_RichmanEndDate;
			}
			set
			{
				this.m_RichmanEndDate = value;
				this.m_isHave_RichmanEndDate = true;
			}
		}

		public bool has_BombStunTime
		{
			get
			{
				return this.m_isHave_BombStunTime;
			}
		}

		/// <summary>
		/// A plain int with no range check; zero is stored and flagged as present.
		/// </summary>
		public int BombStunTime
		{
			get
			{
				return this.m_BombStunTime;
			}
			set
			{
				this.m_BombStunTime = value;
				this.m_isHave_BombStunTime = true;
			}
		}

		public bool has_RichmanDiceItemId
		{
			get
			{
				return this.m_isHave_RichmanDiceItemId;
			}
		}

		/// <summary>
		/// The item id and RichmanFinalCellId below are independent ints; neither setter checks the
		/// other or any table.
		/// </summary>
		public int RichmanDiceItemId
		{
			get
			{
				return this.m_RichmanDiceItemId;
			}
			set
			{
				this.m_RichmanDiceItemId = value;
				this.m_isHave_RichmanDiceItemId = true;
			}
		}

		public bool has_RichmanFinalCellId
		{
			get
			{
				return this.m_isHave_RichmanFinalCellId;
			}
		}

		/// <summary>
		/// Stored as given. A caller reading it before any assignment gets the field's prior
		/// content with has_RichmanFinalCellId false.
		/// </summary>
		public int RichmanFinalCellId
		{
			get
			{
				return this.m_RichmanFinalCellId;
			}
			set
			{
				this.m_RichmanFinalCellId = value;
				this.m_isHave_RichmanFinalCellId = true;
			}
		}

		public bool has_IsOpenDrawCardIosComment
		{
			get
			{
				return this.m_isHave_IsOpenDrawCardIosComment;
			}
		}

		public bool IsOpenDrawCardIosComment
		{
			get
			{
				return this.m_IsOpenDrawCardIosComment;
			}
			set
			{
				this.m_IsOpenDrawCardIosComment = value;
				this.m_isHave_IsOpenDrawCardIosComment = true;
			}
		}

		public bool has_IsOpenWelfareShare
		{
			get
			{
				return this.m_isHave_IsOpenWelfareShare;
			}
		}

		public bool IsOpenWelfareShare
		{
			get
			{
				return this.m_IsOpenWelfareShare;
			}
			set
			{
				this.m_IsOpenWelfareShare = value;
				this.m_isHave_IsOpenWelfareShare = true;
			}
		}

		public bool has_OpenWelfareShareLevel
		{
			get
			{
				return this.m_isHave_OpenWelfareShareLevel;
			}
		}

		/// <summary>
		/// The level is an int kept apart from IsOpenWelfareShare. Assigning one does not set the
		/// other's flag, so each needs its own has_ check.
		/// </summary>
		public int OpenWelfareShareLevel
		{
			get
			{
				return this.m_OpenWelfareShareLevel;
			}
			set
			{
				this.m_OpenWelfareShareLevel = value;
				this.m_isHave_OpenWelfareShareLevel = true;
			}
		}

		public bool has_WelfareShareBeginTime
		{
			get
			{
				return this.m_isHave_WelfareShareBeginTime;
			}
		}

		/// <summary>
		/// WelfareShareBeginTime and WelfareShareEndTime are longs with independent flags; the
		/// setters accept them in any order and any relation.
		/// </summary>
		public long WelfareShareBeginTime
		{
			get
			{
				return this.m_WelfareShareBeginTime;
			}
			set
			{
				this.m_WelfareShareBeginTime = value;
				this.m_isHave_WelfareShareBeginTime = true;
			}
		}

		public bool has_WelfareShareEndTime
		{
			get
			{
				return this.m_isHave_WelfareShareEndTime;
			}
		}

		public long WelfareShareEndTime
		{
			get
			{
				return this.m_WelfareShareEndTime;
			}
			set
			{
				this.m_WelfareShareEndTime = value;
				this.m_isHave_WelfareShareEndTime = true;
			}
		}

		public bool has_IsOpenSugarCruise
		{
			get
			{
				return this.m_isHave_IsOpenSugarCruise;
			}
		}

		public bool IsOpenSugarCruise
		{
			get
			{
				return this.m_IsOpenSugarCruise;
			}
			set
			{
				this.m_IsOpenSugarCruise = value;
				this.m_isHave_IsOpenSugarCruise = true;
			}
		}

		public bool has_SugarCruiseVersion
		{
			get
			{
				return this.m_isHave_SugarCruiseVersion;
			}
		}

		/// <summary>
		/// A plain int that is only stored and flagged. Nothing here compares it with another value
		/// or uses it to gate the SugarCruise fields.
		/// </summary>
		public int SugarCruiseVersion
		{
			get
			{
				return this.m_SugarCruiseVersion;
			}
			set
			{
				this.m_SugarCruiseVersion = value;
				this.m_isHave_SugarCruiseVersion = true;
			}
		}

		public bool has_SugarCruiseBeginTime
		{
			get
			{
				return this.m_isHave_SugarCruiseBeginTime;
			}
		}

		/// <summary>
		/// SugarCruiseBeginTime and SugarCruiseEndTime are a long pair set independently, with no
		/// check between them.
		/// </summary>
		public long SugarCruiseBeginTime
		{
			get
			{
				return this.m_SugarCruiseBeginTime;
			}
			set
			{
				this.m_SugarCruiseBeginTime = value;
				this.m_isHave_SugarCruiseBeginTime = true;
			}
		}

		public bool has_SugarCruiseEndTime
		{
			get
			{
				return this.m_isHave_SugarCruiseEndTime;
			}
		}

		public long SugarCruiseEndTime
		{
			get
			{
				return this.m_SugarCruiseEndTime;
			}
			set
			{
				this.m_SugarCruiseEndTime = value;
				this.m_isHave_SugarCruiseEndTime = true;
			}
		}

		public bool has_SugarCruiseMilepostAwardDrop
		{
			get
			{
				return this.m_isHave_SugarCruiseMilepostAwardDrop;
			}
		}

		/// <summary>
		/// The SugarCruise drop, need and task values below are separate ints, each flagged only by
		/// its own setter.
		/// </summary>
		public int SugarCruiseMilepostAwardDrop
		{
			get
			{
				return this.m_SugarCruiseMilepostAwardDrop;
			}
			set
			{
				this.m_SugarCruiseMilepostAwardDrop = value;
				this.m_isHave_SugarCruiseMilepostAwardDrop = true;
			}
		}

		public bool has_SugarCruiseMilepostNeedNum
		{
			get
			{
				return this.m_isHave_SugarCruiseMilepostNeedNum;
			}
		}

		public int SugarCruiseMilepostNeedNum
		{
			get
			{
				return this.m_SugarCruiseMilepostNeedNum;
			}
			set
			{
				this.m_SugarCruiseMilepostNeedNum = value;
				this.m_isHave_SugarCruiseMilepostNeedNum = true;
			}
		}

		public bool has_SugarCruiseDailyTaskNum
		{
			get
			{
				return this.m_isHave_SugarCruiseDailyTaskNum;
			}
		}

		public int SugarCruiseDailyTaskNum
		{
			get
			{
				return this.m_SugarCruiseDailyTaskNum;
			}
			set
			{
				this.m_SugarCruiseDailyTaskNum = value;
				this.m_isHave_SugarCruiseDailyTaskNum = true;
			}
		}

		public bool has_SugarCruiseNeedMateriaNum
		{
			get
			{
				return this.m_isHave_SugarCruiseNeedMateriaNum;
			}
		}

		/// <summary>
		/// Any int is accepted; a zero assignment sets has_SugarCruiseNeedMateriaNum to true like
		/// any other value.
		/// </summary>
		public int SugarCruiseNeedMateriaNum
		{
			get
			{
				return this.m_SugarCruiseNeedMateriaNum;
			}
			set
			{
				this.m_SugarCruiseNeedMateriaNum = value;
				this.m_isHave_SugarCruiseNeedMateriaNum = true;
			}
		}

		public bool has_IsStarSoulAdvOpen
		{
			get
			{
				return this.m_isHave_IsStarSoulAdvOpen;
			}
		}

		public bool IsStarSoulAdvOpen
		{
			get
			{
				return this.m_IsStarSoulAdvOpen;
			}
			set
			{
				this.m_IsStarSoulAdvOpen = value;
				this.m_isHave_IsStarSoulAdvOpen = true;
			}
		}

		public bool has_IsOpenCelebration
		{
			get
			{
				return this.m_isHave_IsOpenCelebration;
			}
		}

		public bool IsOpenCelebration
		{
			get
			{
				return this.m_IsOpenCelebration;
			}
			set
			{
				this.m_IsOpenCelebration = value;
				this.m_isHave_IsOpenCelebration = true;
			}
		}

		public bool has_ReCallBeginTime
		{
			get
			{
				return this.m_isHave_ReCallBeginTime;
			}
		}

		/// <summary>
		/// ReCallBeginTime and ReCallEndTime are longs whose flags are independent of IsOpenReCall,
		/// so the window can be present while the bool is absent or false, and the reverse.
		/// </summary>
		public long ReCallBeginTime
		{
			get
			{
				return this.m_ReCallBeginTime;
			}
			set
			{
				this.m_ReCallBeginTime = value;
				this.m_isHave_ReCallBeginTime = true;
			}
		}

		public bool has_ReCallEndTime
		{
			get
			{
				return this.m_isHave_ReCallEndTime;
			}
		}

		public long ReCallEndTime
		{
			get
			{
				return this.m_ReCallEndTime;
			}
			set
			{
				this.m_ReCallEndTime = value;
				this.m_isHave_ReCallEndTime = true;
			}
		}

		public bool has_IsOpenReCall
		{
			get
			{
				return this.m_isHave_IsOpenReCall;
			}
		}

		public bool IsOpenReCall
		{
			get
			{
				return this.m_IsOpenReCall;
			}
			set
			{
				this.m_IsOpenReCall = value;
				this.m_isHave_IsOpenReCall = true;
			}
		}

		public bool has_IsOpenRegression
		{
			get
			{
				return this.m_isHave_IsOpenRegression;
			}
		}

		public bool IsOpenRegression
		{
			get
			{
				return this.m_IsOpenRegression;
			}
			set
			{
				this.m_IsOpenRegression = value;
				this.m_isHave_IsOpenRegression = true;
			}
		}

		public bool has_RegressionEndTime
		{
			get
			{
				return this.m_isHave_RegressionEndTime;
			}
		}

		/// <summary>
		/// Stored as an int, unlike the long ReCall times just above, so it holds only Int32-range
		/// values.
		/// </summary>
		public int RegressionEndTime
		{
			get
			{
				return this.m_RegressionEndTime;
			}
			set
			{
				this.m_RegressionEndTime = value;
				this.m_isHave_RegressionEndTime = true;
			}
		}

		public bool has_IsOpenMonthPoem
		{
			get
			{
				return this.m_isHave_IsOpenMonthPoem;
			}
		}

		public bool IsOpenMonthPoem
		{
			get
			{
				return this.m_IsOpenMonthPoem;
			}
			set
			{
				this.m_IsOpenMonthPoem = value;
				this.m_isHave_IsOpenMonthPoem = true;
			}
		}

		public bool has_OpenMonthPoemLevel
		{
			get
			{
				return this.m_isHave_OpenMonthPoemLevel;
			}
		}

		/// <summary>
		/// The level is kept apart from IsOpenMonthPoem; each has its own presence flag.
		/// </summary>
		public int OpenMonthPoemLevel
		{
			get
			{
				return this.m_OpenMonthPoemLevel;
			}
			set
			{
				this.m_OpenMonthPoemLevel = value;
				this.m_isHave_OpenMonthPoemLevel = true;
			}
		}

		public bool has_MonthPoemBeginTime
		{
			get
			{
				return this.m_isHave_MonthPoemBeginTime;
			}
		}

		/// <summary>
		/// MonthPoemBeginTime and MonthPoemEndTime are longs set independently, with no check that
		/// the begin precedes the end.
		/// </summary>
		public long MonthPoemBeginTime
		{
			get
			{
				return this.m_MonthPoemBeginTime;
			}
			set
			{
				this.m_MonthPoemBeginTime = value;
				this.m_isHave_MonthPoemBeginTime = true;
			}
		}

		public bool has_MonthPoemEndTime
		{
			get
			{
				return this.m_isHave_MonthPoemEndTime;
			}
		}

		public long MonthPoemEndTime
		{
			get
			{
				return this.m_MonthPoemEndTime;
			}
			set
			{
				this.m_MonthPoemEndTime = value;
				this.m_isHave_MonthPoemEndTime = true;
			}
		}

		public bool has_MonthPoemGoodsID
		{
			get
			{
				return this.m_isHave_MonthPoemGoodsID;
			}
		}

		/// <summary>
		/// A plain int id, stored without lookup and flagged on every assignment.
		/// </summary>
		public int MonthPoemGoodsID
		{
			get
			{
				return this.m_MonthPoemGoodsID;
			}
			set
			{
				this.m_MonthPoemGoodsID = value;
				this.m_isHave_MonthPoemGoodsID = true;
			}
		}

		public bool has_RoguelikeFloorMax
		{
			get
			{
				return this.m_isHave_RoguelikeFloorMax;
			}
		}

		/// <summary>
		/// The Roguelike values from here to the end of the class are separate ints with separate
		/// flags. For example, setting RoguelikeFloorMax = 10 raises only has_RoguelikeFloorMax and
		/// leaves the other Roguelike flags unchanged.
		/// </summary>
		public int RoguelikeFloorMax
		{
			get
			{
				return this.m_RoguelikeFloorMax;
			}
			set
			{
				this.m_RoguelikeFloorMax = value;
				this.m_isHave_RoguelikeFloorMax = true;
			}
		}

		public bool has_RoguelikeRoadCount
		{
			get
			{
				return this.m_isHave_RoguelikeRoadCount;
			}
		}

		public int RoguelikeRoadCount
		{
			get
			{
				return this.m_RoguelikeRoadCount;
			}
			set
			{
				this.m_RoguelikeRoadCount = value;
				this.m_isHave_RoguelikeRoadCount = true;
			}
		}

		public bool has_RoguelikeCardBagSize
		{
			get
			{
				return this.m_isHave_RoguelikeCardBagSize;
			}
		}

		/// <summary>
		/// The bag size is stored as given; the setter does not reject zero or negative values.
		/// </summary>
		public int RoguelikeCardBagSize
		{
			get
			{
				return this.m_RoguelikeCardBagSize;
			}
			set
			{
				this.m_RoguelikeCardBagSize = value;
				this.m_isHave_RoguelikeCardBagSize = true;
			}
		}

		public bool has_RoguelikeBattleFailDecHealth
		{
			get
			{
				return this.m_isHave_RoguelikeBattleFailDecHealth;
			}
		}

		/// <summary>
		/// Stored independently of the bag sizes; the setter only writes the value and raises
		/// has_RoguelikeBattleFailDecHealth.
		/// </summary>
		public int RoguelikeBattleFailDecHealth
		{
			get
			{
				return this.m_RoguelikeBattleFailDecHealth;
			}
			set
			{
				this.m_RoguelikeBattleFailDecHealth = value;
				this.m_isHave_RoguelikeBattleFailDecHealth = true;
			}
		}

		public bool has_RoguelikeEquipBagSize
		{
			get
			{
				return this.m_isHave_RoguelikeEquipBagSize;
			}
		}

		public int RoguelikeEquipBagSize
		{
			get
			{
				return this.m_RoguelikeEquipBagSize;
			}
			set
			{
				this.m_RoguelikeEquipBagSize = value;
				this.m_isHave_RoguelikeEquipBagSize = true;
			}
		}

		public bool has_RoguelikeCardAwakenCost1
		{
			get
			{
				return this.m_isHave_RoguelikeCardAwakenCost1;
			}
		}

		/// <summary>
		/// The last pair in the class follows the same rule: assigning any int, including 0, sets
		/// has_RoguelikeCardAwakenCost1 to true, and nothing here sets it back to false.
		/// </summary>
		public int RoguelikeCardAwakenCost1
		{
			get
			{
				return this.m_RoguelikeCardAwakenCost1;
			}
			set
			{
				this.m_RoguelikeCardAwakenCost1 = value;
				this.m_isHave_RoguelikeCardAwakenCost1 = true;
			}
		}
	}
}
