/*
 * Declares the enum value sets shared by the packet classes in this namespace. Several enums give
 * one value more than one name. Some start above 0 or include a negative value, a few have a
 * single member or none, and FunID takes its values from another enum's constants.
 */
namespace ProtobufPacket {

	/// <summary>
	/// SUCCESS, OK, RESULT_OK and STATUS_SUCCESS are one value, so comparing against any of them is
	/// the same test. ToString and Enum.GetName on 0 return one of the four names, and which one is
	/// not defined, so don't rely on that text. The codes above 0 run without gaps up to 31.
	/// </summary>
	public enum RESULT
	{
		SUCCESS = 0,
		OK = 0,
		RESULT_OK = 0,
		STATUS_SUCCESS = 0,
		STATUS_COMMON_ERROR = 1,
		FAIL_ALREADYLOGIN = 2,
		FAIL_AQBAN = 3,
		FAIL_IPWHITELISTLIMIT = 4,
		FAIL_NEEDFORCEENTER = 5,
		FAIL_NOPLAY = 6,
		FAIL_PLATFORMRESTRICT = 7,
		FAIL_RESVERSIONLOW = 8,
		FAIL_VALIDATEPROCESS = 9,
		FAIL_VERSIONNOTMATCH = 10,
		CREATE_ROLE_LIMIT = 11,
		CREATE_ROLE_LIMIT_NOT_OPEN = 12,
		CREATE_ROLE_LIMIT_REGISTER = 13,
		BATTLE_AUTO_QUARTZAUTOSELL = 14,
		BATTLE_LOCKED = 15,
		BATTLE_TIME_OUT = 16,
		BATTLE_TIME_OUT_1 = 17,
		BATTLE_TIME_OUT_2 = 18,
		BATTLE_TIME_OUT_3 = 19,
		BATTLE_VERIFY_FAILED_1 = 20,
		BATTLE_VERIFY_FAILED_2 = 21,
		BATTLE_WAITING_NEXT_BATTLE = 22,
		NOT_IN_BATTLE = 23,
		BOMB_BATTLE_FINISHED = 24,
		CHAT_CD_LIMIT = 25,
		DRAWCARD_IOS_COMMENT = 26,
		FRIEND_BACK_LIST_CHAT_SELF = 27,
		GROUP_CHAT_PERSONAL_NUM_LIMIT = 28,
		TEAM_BE_KICK = 29,
		TEAM_ENTER_COUNT_DOWN = 30,
		TEAM_ENTER_WILL_BE = 31,
	}

	public enum CHANNELTYPE
	{
		CHANNEL_NONE = 0,
		CHANNEL_WORLD = 1,
		CHANNEL_SYSTEM = 2,
		CHANNEL_GUILD = 3,
		CHANNEL_PERSONAL = 4,
		CHANNEL_BATTLE = 5,
		CHANNEL_CARD = 6,
		CHANNEL_COSPLY = 7,
		CHANNEL_GROUP = 8,
		CHANNELTYPE_GIVEUP = 9,
	}

	public enum GuildOperation
	{
		GO_NONE = 0,
		GO_APPLICATION = 1,
		GO_INVITATION = 2,
		GO_ADD_MEM = 3,
		GO_DEL_MEM = 4,
		GO_LEAVE = 5,
		GO_PROMOTION = 6,
		GO_DEMOTION = 7,
		GO_DEMISE = 8,
		GO_IMPEACHMENT = 9,
		GO_MOD_ANNOUNCEMENT = 10,
		GO_MOD_SLOGEN = 11,
		GO_CHANGE_NAME = 12,
		GO_ADVERTISE = 13,
		GO_MSG_ADD = 14,
		GO_MSG_SYNC = 15,
		GO_SYNC_MEM = 16,
		GO_UPDATE_MEM = 17,
		GO_SYNC_TRAIL = 18,
		GO_SYNC_TRAILAWARD = 19,
		GO_SYNC_TRAIL_RESET = 20,
	}

	public enum LINKTYPE
	{
		LINK_NONE = 0,
		LINK_PLAYER = 1,
		LINK_ITEM = 2,
		LINK_CARD = 3,
		LINK_CARD_DETAIL = 4,
		LINK_QUARTZ_DETAIL = 5,
		LINK_TEAM = 6,
		LINK_GUILD = 7,
		LINK_GUILD_INVITE = 8,
		LINK_GUILD_SHARE_QUEST = 9,
		LINK_GUILD_TREASURE = 10,
		LINK_GUILD_TREASURE_NOTICE = 11,
		LINK_REQ_ADD_FRIEND = 12,
		LINK_REQ_ADD_RELATION = 13,
		LINK_MOVETONPC = 14,
		LINK_DRAWCARD = 15,
		LINK_AUGURDRAWCARD = 16,
		LINK_AUGUR_YUNPRESENT = 17,
		LINK_ADVENTURE = 18,
		LINK_ASYNCPVPROBOT = 19,
		LINK_DEFENDER = 20,
		LINK_EMOJ_SHOP = 21,
		LINK_ONCE_MORE = 22,
		LINK_SOLO = 23,
		LINK_TREASUREHUNT = 24,
		LINK_WILDTREASURE = 25,
		LINK_WORLDBOSS = 26,
	}

	public enum GuildPrivilege
	{
		GP_NONE = 0,
		GP_OWNER = 1,
		GP_ADMIN = 2,
		GP_REGULAR = 3,
		GP_MAX = 4,
	}

	/// <summary>
	/// Numbering starts at 1, so default(SHOP_TYPE), for example an unassigned field, is 0 and
	/// matches no member.
	/// </summary>
	public enum SHOP_TYPE
	{
		SHOP_TYPE_COMMON = 1,
		SHOP_TYPE_EXCHANGE = 2,
		SHOP_TYPE_GUILD = 3,
		SHOP_TYPE_SECRET = 4,
		SHOP_TYPE_APPEARANCE = 5,
		SHOP_TYPE_RECHARGE = 6,
		SHOP_TYPE_TREASURES = 7,
	}

	public enum GuildBriefUsage
	{
		GBU_INVITATION = 0,
		GBU_NEIGHBOUR = 1,
		GBU_REMOTE = 2,
		GBU_ALL_NAME_ENABLE_LIST = 3,
		GBU_ALL_NAME_DISABLE_LIST = 4,
		GBU_RECOMMAND_LOC_ENABLE_LIST = 5,
		GBU_RECOMMAND_LOC_DISABLE_LIST = 6,
	}

	public enum OrnamentEffectOwnerType
	{
		OrnamentEffectOwnerTypeNone = 0,
		OrnamentEffectOwnerTypeHero = 1,
		OrnamentEffectOwnerTypeCard = 2,
	}

	/// <summary>
	/// DOP_START and START share 0 and are interchangeable in comparisons. A switch cannot list
	/// both as separate cases.
	/// </summary>
	public enum DisposeOp
	{
		DOP_START = 0,
		START = 0,
		DOP_FINISH = 1,
		DOP_CANCEL = 2,
	}

	/// <summary>
	/// TEAM_TYPE_INVALID is -1, below the default 0 (TEAM_TYPE_ALL), so a value left unset reads as
	/// ALL, not INVALID.
	/// </summary>
	public enum TEAM_TYPE
	{
		TEAM_TYPE_INVALID = -1,
		TEAM_TYPE_ALL = 0,
		TEAM_TYPE_ADVENTURE = 1,
		TEAM_TYPE_STRENGTHEN = 2,
		TEAM_TYPE_TEAM_HELP = 3,
		TEAM_TYPE_SOULSTAR_ATTACK = 4,
		TEAM_TYPE_SOULSTAR_DEFENSE = 5,
		TEAM_TYPE_AwakenMatCS0 = 6,
		TEAM_TYPE_AwakenMatCS1 = 7,
		TEAM_TYPE_AwakenMatCS2 = 8,
		TEAM_TYPE_AwakenMatCS3 = 9,
		TEAM_TYPE_MONSTERFISH = 10,
		TEAM_TYPE_SPOTDIFF = 11,
		TEAM_TYPE_NEWREALM = 12,
		TEAM_TYPE_GuildMatch_BEGIN = 13,
		/// <summary>
		/// Only 13 and 20 are named here. The values 14 through 19 are still valid values of the
		/// type but have no member, so ToString on them gives the number.
		/// </summary>
		TEAM_TYPE_GuildMatch_END = 20,
	}

	public enum FIRST_CHARGE_PHASE
	{
		NONE_PHASE = 0,
		FIRST_PHASE_NO_PAY = 1,
		FIRST_PHASE = 2,
		SECOND_PHASE = 3,
	}

	public enum RECHARGE_TYPE
	{
		RECHARGE_LONGIN = 0,
		RECHARGE_SYNC_CONFIG = 1,
		RECHARGE_BUYGOODS_RET = 2,
	}

	/// <summary>
	/// As in TEAM_TYPE, the default 0 is DROP_ITEM_NORMAL, not the -1 INVALID member.
	/// </summary>
	public enum DROPITEMTYPE
	{
		DROP_ITEM_INVALID = -1,
		DROP_ITEM_NORMAL = 0,
		DROP_ITEM_ITEM = 1,
		DROP_ITEM_CARD = 2,
		DROP_ITEM_CARD_PIECE = 3,
		DROP_ITEM_QUARTZ = 4,
		DROP_ITEM_DROPITEM = 5,
		DROP_ITEM_DRAWCARD_MATERIAL = 6,
		DROP_ITEM_HERO_SKILLPOINT = 7,
		DROP_ITEM_REPUTATION = 8,
	}

	public enum EMOJ_SHOP_OP
	{
		SYNC = 0,
		PACK_INFO = 1,
		BUY = 2,
		EQUIP = 3,
		UNEQUIP = 4,
		LIKE = 5,
	}

	public enum TeamJoinLimitType
	{
		TeamJoinLimitType_Public = 0,
		TeamJoinLimitType_Friend = 1,
		TeamJoinLimitType_Guild = 2,
		TeamJoinLimitType_Faction = 3,
		TeamJoinLimitType_Private = 4,
	}

	/// <summary>
	/// CHARGE_FUND_NONE and FUND_NONE are both 0, so the same naming caveat as for RESULT applies.
	/// </summary>
	public enum CHARGE_FUND_GRADE
	{
		CHARGE_FUND_NONE = 0,
		FUND_NONE = 0,
		LESS_LV20 = 1,
		GE_LV20 = 2,
	}

	public enum COPY_SCENE_ASSISTANT_TYPE
	{
		CSAT_STORY = 0,
		CSAT_SOULSTAR_ATTACK = 1,
		CSAT_SOULSTAR_DEFEND = 2,
		COPY_SCENE_ASSISTANT_TYPE_AWAKENINGCOPYSCENE1 = 3,
	}

	public enum FINDPLAYERTYPE
	{
		FINDPLAYER_BY_NAME = 0,
		FINDPLAYER_BY_NEARY = 1,
		FINDPLAYER_BY_RECOMMEND = 2,
		FINDPLAYER_BY_RECOMMEND_USER = 3,
	}

	public enum OM_OP_TYPE
	{
		ACCEPT = 0,
		GET_REWARD = 1,
	}

	/// <summary>
	/// TreasuresShopClose and Close are the same value, 0.
	/// </summary>
	public enum TreasuresShopStatus
	{
		TreasuresShopClose = 0,
		Close = 0,
		TreasuresShopGoing = 1,
		TreasuresShopEnd = 2,
	}

	public enum YardOp
	{
		YardOp_SYNC = 0,
	}

	public enum CircleQuestAwardType
	{
		CQAT_Untaken = 0,
		CQAT_Award = 1,
	}

	public enum _RegressionQuestCategory
	{
		DailySign = 0,
		Quest = 1,
		Process = 2,
	}

	public enum DRAWCARD_PATHTYPE
	{
		Start = 0,
		Normal = 1,
		End = 2,
	}

	public enum MailFlagType
	{
		MAIL_FLAGT_NONE = 0,
		MAIL_FLAGT_PARAMETER = 1,
	}

	public enum MailImportance
	{
		MAIL_MAIN = 0,
	}

	public enum SpotDiffRoundResult
	{
		SpotDiff_Win = 0,
		SpotDiff_Lose = 1,
		SpotDiff_Draw = 2,
	}

	public enum WildTreasureStatusType
	{
		WildTreasureStatus_Empty = 0,
		WildTreasureStatus_Begin = 1,
		WildTreasureStatus_OpenBox = 2,
	}

	public enum BattleCmdType
	{
		Skip = 0,
		Hero = 1,
		Round = 2,
		SetAuto = 3,
	}

	public enum EUnlockFuncType
	{
		UNLOCK_RELEASE_MDU_MIGHT = 0,
	}

	// functions that the map's copies ask for, as their ids in the FunctionUnlock table
	public enum FunID
	{
		/// <summary>
		/// Enum member values are constants fixed at compile time, so each FunID equals its
		/// FunctionUnlockId counterpart as it stood when this code was built. The two enums can be
		/// converted into each other through int.
		/// </summary>
		Tower = (int)Games.GlobeDefine.FunctionUnlockId.TowerCopyScene,
		Awakening = (int)Games.GlobeDefine.FunctionUnlockId.AwakenCopyScene,
		ActivityCopyScene = (int)Games.GlobeDefine.FunctionUnlockId.ActivityCoyScene,
		GuildOpen = (int)Games.GlobeDefine.FunctionUnlockId.Guild,
		Roguelike = (int)Games.GlobeDefine.FunctionUnlockId.Roguelike,
	}

	public enum GROUP_CHAT_TYPE
	{
		GROUP_ELSE = 0,
	}

	public enum GUILD_TREASURE_EVENT
	{
		GTE_LOGIN = 0,
		GTE_BOX = 1,
		GTE_COMBAT = 2,
		GTE_EVENT = 3,
	}

	/// <summary>
	/// Starts at 1, so the default value 0 has no name here.
	/// </summary>
	public enum GuildMemberJob
	{
		Chairman = 1,
		LevelOne = 2,
	}

	public enum MailConditionType
	{
		Invalid = 0,
	}

	public enum NpcMiscLogicType
	{
		NML_Patrol = 0,
		NML_DialogAndDisappear = 1,
		NML_DialogAndDisappear2 = 2,
		NML_DialogAndYelling = 3,
		NML_ClickBattle = 4,
		NML_ClickChange = 5,
		NML_ClickCreate = 6,
		NML_ClickNewLineUp = 7,
	}

	public enum PickMode
	{
		Auto = 0,
	}

	public enum QUEST_GOAL_TYPE
	{
		GOAL_LOTTERY = 0,
	}

	public enum SYSTEM_MSG_TYPE
	{
		SYSTEM_TYPE_NONE = 0,
	}

	/// <summary>
	/// Declares no members, yet a variable of this type still defaults to 0 and can hold any int
	/// cast to it.
	/// </summary>
	public enum YardProdState
	{
	}

	/// <summary>
	/// The single member is 27, so the default value 0 is unnamed.
	/// </summary>
	public enum C_RET_BATTLE_START
	{
		BATTLE_PVP_GUILD = 27,
	}

	/// <summary>
	/// Like YardProdState, declares no members. Its values exist only as cast ints, starting from
	/// the default 0.
	/// </summary>
	public enum _DBResult
	{
	}

}
