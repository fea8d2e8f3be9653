/*
 * Exposes the settings of GC_SYNC_GAMECONFIG as paired properties over backing fields declared in
 * another part of this partial class. Each setting has a read-only has_ flag and a read/write
 * value property. Assigning through a value setter stores the value and then sets that setting's
 * m_isHave_ field to true. No property here ever sets a flag back to false. Getters return the
 * backing field whatever the flag says, so callers check has_X first to tell an assigned value
 * from one that was never assigned through the setter. Each pair touches only its own two fields,
 * so settings can be assigned in any order.
 */
namespace ProtobufPacket
{
	using PSocket;
	
	public partial class GC_SYNC_GAMECONFIG
	{
		/// <summary>
		/// Has no setter, so this flag rises only as a side effect of the IsCollectionCardOpen
		/// setter below, or by code writing m_isHave_IsCollectionCardOpen directly.
		/// </summary>
		public bool has_IsCollectionCardOpen
		{
			 get{ return m_isHave_IsCollectionCardOpen;}
		}
		
		/// <summary>
		/// The getter ignores has_IsCollectionCardOpen. A false read can mean either an explicit
		/// false or a setting that was never assigned, so check the flag when the difference
		/// matters.
		/// </summary>
		public bool IsCollectionCardOpen
		{
			 get
			{
				return m_IsCollectionCardOpen;
			}
			
			set
			{
				// The value is stored before the flag. Both assignments run on every set, so
				// assigning the same value again leaves the object exactly as the first call did.
				m_IsCollectionCardOpen = value;
				// The flag is raised even when value is false, which is what lets readers tell an
				// explicit false from an absent setting. Example: after IsCollectionCardOpen =
				// false, has_IsCollectionCardOpen returns true and the getter returns false.
				m_isHave_IsCollectionCardOpen = true;
			}
		}
		
		/// <summary>
		/// The star and talisman switches have their own presence fields, so assigning
		/// IsCollectionCardOpen never marks either of them as present.
		/// </summary>
		public bool has_IsCollectionStarOpen
		{
			 get{ return m_isHave_IsCollectionStarOpen;}
		}
		
		public bool IsCollectionStarOpen
		{
			 get
			{
				return m_IsCollectionStarOpen;
			}
			
			set
			{
				m_IsCollectionStarOpen = value;
				m_isHave_IsCollectionStarOpen = true;
			}
		}
		
		public bool has_IsCollectionTalismanOpen
		{
			 get{ return m_isHave_IsCollectionTalismanOpen;}
		}
		
		public bool IsCollectionTalismanOpen
		{
			 get
			{
				return m_IsCollectionTalismanOpen;
			}
			
			set
			{
				m_IsCollectionTalismanOpen = value;
				m_isHave_IsCollectionTalismanOpen = true;
			}
		}
		
		public bool has_IsExtraAwardOpen
		{
			 get{ return m_isHave_IsExtraAwardOpen;}
		}
		
		public bool IsExtraAwardOpen
		{
			 get
			{
				return m_IsExtraAwardOpen;
			}
			
			set
			{
				m_IsExtraAwardOpen = value;
				m_isHave_IsExtraAwardOpen = true;
			}
		}
		
		/// <summary>
		/// Like every switch here, IsExchangeShopOpen can be assigned any number of times; the flag
		/// stays true after the first assignment and the getter returns the latest value.
		/// </summary>
		public bool has_IsExchangeShopOpen
		{
			 get{ return m_isHave_IsExchangeShopOpen;}
		}
		
		public bool IsExchangeShopOpen
		{
			 get
			{
				return m_IsExchangeShopOpen;
			}
			
			set
			{
				m_IsExchangeShopOpen = value;
				m_isHave_IsExchangeShopOpen = true;
			}
		}
		
		/// <summary>
		/// The int settings take any value the setter receives, including zero and negatives; no
		/// range or sign check is made.
		/// </summary>
		public bool has_VigourRecoverInterval
		{
			 get{ return m_isHave_VigourRecoverInterval;}
		}
		
		public int VigourRecoverInterval
		{
			 get
			{
				return m_VigourRecoverInterval;
			}
			
			set
			{
				// Example: after VigourRecoverInterval = 0, has_VigourRecoverInterval returns true
				// and the getter returns 0, so a zero read alongside a true flag is a deliberately
				// assigned zero.
				m_VigourRecoverInterval = value;
				m_isHave_VigourRecoverInterval = true;
			}
		}
		
		/// <summary>
		/// Read-only presence flag for IsMSDKQQWXOpen; it turns true on the first assignment
		/// through the setter below and is never cleared by these properties.
		/// </summary>
		public bool has_IsMSDKQQWXOpen
		{
			 get{ return m_isHave_IsMSDKQQWXOpen;}
		}
		
		public bool IsMSDKQQWXOpen
		{
			 get
			{
				return m_IsMSDKQQWXOpen;
			}
			
			set
			{
				m_IsMSDKQQWXOpen = value;
				m_isHave_IsMSDKQQWXOpen = true;
			}
		}
		
		/// <summary>
		/// IsPieceDonateOpen and PieceDonateMaxCountPerDay carry separate flags. Assigning the
		/// switch does not mark the count as present, so each must be checked on its own.
		/// </summary>
		public bool has_IsPieceDonateOpen
		{
			 get{ return m_isHave_IsPieceDonateOpen;}
		}
		
		public bool IsPieceDonateOpen
		{
			 get
			{
				return m_IsPieceDonateOpen;
			}
			
			set
			{
				m_IsPieceDonateOpen = value;
				m_isHave_IsPieceDonateOpen = true;
			}
		}
		
		public bool has_PieceDonateMaxCountPerDay
		{
			 get{ return m_isHave_PieceDonateMaxCountPerDay;}
		}
		
		public int PieceDonateMaxCountPerDay
		{
			 get
			{
				return m_PieceDonateMaxCountPerDay;
			}
			
			set
			{
				// The count is stored as given; whether a value such as 0 or -1 is meaningful is
				// left to the code that reads it.
				m_PieceDonateMaxCountPerDay = value;
				m_isHave_PieceDonateMaxCountPerDay = true;
			}
		}
		
		public bool has_ReputationOverPoint
		{
			 get{ return m_isHave_ReputationOverPoint;}
		}
		
		public int ReputationOverPoint
		{
			 get
			{
				return m_ReputationOverPoint;
			}
			
			set
			{
				m_ReputationOverPoint = value;
				m_isHave_ReputationOverPoint = true;
			}
		}
		
		/// <summary>
		/// YardMaxCardNum has no link to the other Yard settings further down; each is flagged only
		/// by its own setter.
		/// </summary>
		public bool has_YardMaxCardNum
		{
			 get{ return m_isHave_YardMaxCardNum;}
		}
		
		public int YardMaxCardNum
		{
			 get
			{
				return m_YardMaxCardNum;
			}
			
			set
			{
				m_YardMaxCardNum = value;
				m_isHave_YardMaxCardNum = true;
			}
		}
		
		/// <summary>
		/// IsMonthCardOpen and IsWeekCardOpen are independent switches; setting one leaves the
		/// other's flag and value untouched.
		/// </summary>
		public bool has_IsMonthCardOpen
		{
			 get{ return m_isHave_IsMonthCardOpen;}
		}
		
		public bool IsMonthCardOpen
		{
			 get
			{
				return m_IsMonthCardOpen;
			}
			
			set
			{
				m_IsMonthCardOpen = value;
				m_isHave_IsMonthCardOpen = true;
			}
		}
		
		public bool has_IsRechargeCardAwardOpen
		{
			 get{ return m_isHave_IsRechargeCardAwardOpen;}
		}
		
		public bool IsRechargeCardAwardOpen
		{
			 get
			{
				return m_IsRechargeCardAwardOpen;
			}
			
			set
			{
				m_IsRechargeCardAwardOpen = value;
				m_isHave_IsRechargeCardAwardOpen = true;
			}
		}
		
		public bool has_IsOpenHeadFrame
		{
			 get{ return m_isHave_IsOpenHeadFrame;}
		}
		
		public bool IsOpenHeadFrame
		{
			 get
			{
				return m_IsOpenHeadFrame;
			}
			
			set
			{
				m_IsOpenHeadFrame = value;
				m_isHave_IsOpenHeadFrame = true;
			}
		}
		
		/// <summary>
		/// A float setting: the setter stores the float unchanged, so NaN, infinities and negative
		/// numbers are kept and still mark the setting as present.
		/// </summary>
		public bool has_GuildShopPriceFactor
		{
			 get{ return m_isHave_GuildShopPriceFactor;}
		}
		
		public float GuildShopPriceFactor
		{
			 get
			{
				return m_GuildShopPriceFactor;
			}
			
			set
			{
				m_GuildShopPriceFactor = value;
				m_isHave_GuildShopPriceFactor = true;
			}
		}
		
		public bool has_IsWeekCardOpen
		{
			 get{ return m_isHave_IsWeekCardOpen;}
		}
		
		public bool IsWeekCardOpen
		{
			 get
			{
				return m_IsWeekCardOpen;
			}
			
			set
			{
				m_IsWeekCardOpen = value;
				m_isHave_IsWeekCardOpen = true;
			}
		}
		
		/// <summary>
		/// TeamInviteCD is a plain int here, like WorldChatCD and GuildChatCD; this code attaches
		/// no unit to it and does no conversion.
		/// </summary>
		public bool has_TeamInviteCD
		{
			 get{ return m_isHave_TeamInviteCD;}
		}
		
		public int TeamInviteCD
		{
			 get
			{
				return m_TeamInviteCD;
			}
			
			set
			{
				m_TeamInviteCD = value;
				m_isHave_TeamInviteCD = true;
			}
		}
		
		/// <summary>
		/// IsOpenYuanBao2GoldCoin is a bool and YuanBao2GoldCoin an int. Despite the shared name
		/// stem, each has its own flag, and neither setter reads or changes the other.
		/// </summary>
		public bool has_IsOpenYuanBao2GoldCoin
		{
			 get{ return m_isHave_IsOpenYuanBao2GoldCoin;}
		}
		
		public bool IsOpenYuanBao2GoldCoin
		{
			 get
			{
				return m_IsOpenYuanBao2GoldCoin;
			}
			
			set
			{
				m_IsOpenYuanBao2GoldCoin = value;
				m_isHave_IsOpenYuanBao2GoldCoin = true;
			}
		}
		
		public bool has_YuanBao2GoldCoin
		{
			 get{ return m_isHave_YuanBao2GoldCoin;}
		}
		
		public int YuanBao2GoldCoin
		{
			 get
			{
				return m_YuanBao2GoldCoin;
			}
			
			set
			{
				m_YuanBao2GoldCoin = value;
				m_isHave_YuanBao2GoldCoin = true;
			}
		}
		
		/// <summary>
		/// IntimacyUnLockCallCard and IntimacyUnLockCallCardRelax are two independent ints; nothing
		/// here compares them or derives one from the other.
		/// </summary>
		public bool has_IntimacyUnLockCallCard
		{
			 get{ return m_isHave_IntimacyUnLockCallCard;}
		}
		
		public int IntimacyUnLockCallCard
		{
			 get
			{
				return m_IntimacyUnLockCallCard;
			}
			
			set
			{
				m_IntimacyUnLockCallCard = value;
				m_isHave_IntimacyUnLockCallCard = true;
			}
		}
		
		public bool has_IntimacyUnLockCallCardRelax
		{
			 get{ return m_isHave_IntimacyUnLockCallCardRelax;}
		}
		
		public int IntimacyUnLockCallCardRelax
		{
			 get
			{
				return m_IntimacyUnLockCallCardRelax;
			}
			
			set
			{
				m_IntimacyUnLockCallCardRelax = value;
				m_isHave_IntimacyUnLockCallCardRelax = true;
			}
		}
		
		public bool has_WorldChatCD
		{
			 get{ return m_isHave_WorldChatCD;}
		}
		
		public int WorldChatCD
		{
			 get
			{
				return m_WorldChatCD;
			}
			
			set
			{
				m_WorldChatCD = value;
				m_isHave_WorldChatCD = true;
			}
		}
		
		public bool has_GuildChatCD
		{
			 get{ return m_isHave_GuildChatCD;}
		}
		
		public int GuildChatCD
		{
			 get
			{
				return m_GuildChatCD;
			}
			
			set
			{
				m_GuildChatCD = value;
				m_isHave_GuildChatCD = true;
			}
		}
		
		/// <summary>
		/// SendReqAccountPerSize is stored unchanged; a caller using it as a size should check
		/// has_SendReqAccountPerSize, since the getter alone cannot show whether it was assigned.
		/// </summary>
		public bool has_SendReqAccountPerSize
		{
			 get{ return m_isHave_SendReqAccountPerSize;}
		}
		
		public int SendReqAccountPerSize
		{
			 get
			{
				return m_SendReqAccountPerSize;
			}
			
			set
			{
				m_SendReqAccountPerSize = value;
				m_isHave_SendReqAccountPerSize = true;
			}
		}
		
		/// <summary>
		/// Read-only flag; the only way these properties raise it is by assigning
		/// IsActivityRechargeOpen.
		/// </summary>
		public bool has_IsActivityRechargeOpen
		{
			 get{ return m_isHave_IsActivityRechargeOpen;}
		}
		
		public bool IsActivityRechargeOpen
		{
			 get
			{
				return m_IsActivityRechargeOpen;
			}
			
			set
			{
				m_IsActivityRechargeOpen = value;
				m_isHave_IsActivityRechargeOpen = true;
			}
		}
		
		/// <summary>
		/// HeroSkillUnLock1 and HeroSkillUnLock2 are independent. The setters do not compare them,
		/// so any ordering between the two values is left to the code that uses them.
		/// </summary>
		public bool has_HeroSkillUnLock1
		{
			 get{ return m_isHave_HeroSkillUnLock1;}
		}
		
		public int HeroSkillUnLock1
		{
			 get
			{
				return m_HeroSkillUnLock1;
			}
			
			set
			{
				m_HeroSkillUnLock1 = value;
				m_isHave_HeroSkillUnLock1 = true;
			}
		}
		
		public bool has_HeroSkillUnLock2
		{
			 get{ return m_isHave_HeroSkillUnLock2;}
		}
		
		public int HeroSkillUnLock2
		{
			 get
			{
				return m_HeroSkillUnLock2;
			}
			
			set
			{
				m_HeroSkillUnLock2 = value;
				m_isHave_HeroSkillUnLock2 = true;
			}
		}
		
		/// <summary>
		/// IsOpenTreasuresShop and TreasuresShopDuration are flagged separately. A message can
		/// carry the switch without the duration, in which case has_TreasuresShopDuration is
		/// unaffected by the switch's setter.
		/// </summary>
		public bool has_IsOpenTreasuresShop
		{
			 get{ return m_isHave_IsOpenTreasuresShop;}
		}
		
		public bool IsOpenTreasuresShop
		{
			 get
			{
				return m_IsOpenTreasuresShop;
			}
			
			set
			{
				m_IsOpenTreasuresShop = value;
				m_isHave_IsOpenTreasuresShop = true;
			}
		}
		
		public bool has_TreasuresShopDuration
		{
			 get{ return m_isHave_TreasuresShopDuration;}
		}
		
		public int TreasuresShopDuration
		{
			 get
			{
				return m_TreasuresShopDuration;
			}
			
			set
			{
				m_TreasuresShopDuration = value;
				m_isHave_TreasuresShopDuration = true;
			}
		}
		
		/// <summary>
		/// The three GuildApply settings are three separate pairs; assigning GuildApplyMax does not
		/// mark GuildApplyOverdueTime or GuildApplyOneKeyCD as present.
		/// </summary>
		public bool has_GuildApplyMax
		{
			 get{ return m_isHave_GuildApplyMax;}
		}
		
		public int GuildApplyMax
		{
			 get
			{
				return m_GuildApplyMax;
			}
			
			set
			{
				m_GuildApplyMax = value;
				m_isHave_GuildApplyMax = true;
			}
		}
		
		public bool has_GuildApplyOverdueTime
		{
			 get{ return m_isHave_GuildApplyOverdueTime;}
		}
		
		public int GuildApplyOverdueTime
		{
			 get
			{
				return m_GuildApplyOverdueTime;
			}
			
			set
			{
				m_GuildApplyOverdueTime = value;
				m_isHave_GuildApplyOverdueTime = true;
			}
		}
		
		public bool has_GuildApplyOneKeyCD
		{
			 get{ return m_isHave_GuildApplyOneKeyCD;}
		}
		
		public int GuildApplyOneKeyCD
		{
			 get
			{
				return m_GuildApplyOneKeyCD;
			}
			
			set
			{
				m_GuildApplyOneKeyCD = value;
				m_isHave_GuildApplyOneKeyCD = true;
			}
		}
		
		/// <summary>
		/// YardOpRecTime and YardCardIntimacy follow the same value-then-flag order as every other
		/// setter here.
		/// </summary>
		public bool has_YardOpRecTime
		{
			 get{ return m_isHave_YardOpRecTime;}
		}
		
		public int YardOpRecTime
		{
			 get
			{
				return m_YardOpRecTime;
			}
			
			set
			{
				m_YardOpRecTime = value;
				m_isHave_YardOpRecTime = true;
			}
		}
		
		public bool has_YardCardIntimacy
		{
			 get{ return m_isHave_YardCardIntimacy;}
		}
		
		public int YardCardIntimacy
		{
			 get
			{
				return m_YardCardIntimacy;
			}
			
			set
			{
				m_YardCardIntimacy = value;
				m_isHave_YardCardIntimacy = true;
			}
		}
		
		/// <summary>
		/// AsyncPVPRefreshCost is kept as any int, including negatives; no sign check is made.
		/// </summary>
		public bool has_AsyncPVPRefreshCost
		{
			 get{ return m_isHave_AsyncPVPRefreshCost;}
		}
		
		public int AsyncPVPRefreshCost
		{
			 get
			{
				return m_AsyncPVPRefreshCost;
			}
			
			set
			{
				m_AsyncPVPRefreshCost = value;
				m_isHave_AsyncPVPRefreshCost = true;
			}
		}
		
		public bool has_CardRelaxAnimCD
		{
			 get{ return m_isHave_CardRelaxAnimCD;}
		}
		
		public int CardRelaxAnimCD
		{
			 get
			{
				return m_CardRelaxAnimCD;
			}
			
			set
			{
				m_CardRelaxAnimCD = value;
				m_isHave_CardRelaxAnimCD = true;
			}
		}
		
		/// <summary>
		/// Separate from VigourRecoverInterval above. A reader that needs both must check
		/// has_VigourRecoverInterval and has_VigourRecoverValue, because each is raised only by its
		/// own setter.
		/// </summary>
		public bool has_VigourRecoverValue
		{
			 get{ return m_isHave_VigourRecoverValue;}
		}
		
		public int VigourRecoverValue
		{
			 get
			{
				return m_VigourRecoverValue;
			}
			
			set
			{
				m_VigourRecoverValue = value;
				m_isHave_VigourRecoverValue = true;
			}
		}
		
		/// <summary>
		/// IsGuildOpen and IsGuildSceneOpen are separate switches; setting IsGuildOpen to false
		/// does not change IsGuildSceneOpen or its flag.
		/// </summary>
		public bool has_IsGuildOpen
		{
			 get{ return m_isHave_IsGuildOpen;}
		}
		
		public bool IsGuildOpen
		{
			 get
			{
				return m_IsGuildOpen;
			}
			
			set
			{
				m_IsGuildOpen = value;
				m_isHave_IsGuildOpen = true;
			}
		}
		
		public bool has_IsGuildSceneOpen
		{
			 get{ return m_isHave_IsGuildSceneOpen;}
		}
		
		public bool IsGuildSceneOpen
		{
			 get
			{
				return m_IsGuildSceneOpen;
			}
			
			set
			{
				m_IsGuildSceneOpen = value;
				m_isHave_IsGuildSceneOpen = true;
			}
		}
		
		public bool has_IsTraitSkillOpen
		{
			 get{ return m_isHave_IsTraitSkillOpen;}
		}
		
		public bool IsTraitSkillOpen
		{
			 get
			{
				return m_IsTraitSkillOpen;
			}
			
			set
			{
				m_IsTraitSkillOpen = value;
				m_isHave_IsTraitSkillOpen = true;
			}
		}
		
		public bool has_IsSocialSpaceOpen
		{
			 get{ return m_isHave_IsSocialSpaceOpen;}
		}
		
		public bool IsSocialSpaceOpen
		{
			 get
			{
				return m_IsSocialSpaceOpen;
			}
			
			set
			{
				m_IsSocialSpaceOpen = value;
				m_isHave_IsSocialSpaceOpen = true;
			}
		}
		
		/// <summary>
		/// TutorialFinishFaceDir is an int stored as given; this code maps it to nothing.
		/// </summary>
		public bool has_TutorialFinishFaceDir
		{
			 get{ return m_isHave_TutorialFinishFaceDir;}
		}
		
		public int TutorialFinishFaceDir
		{
			 get
			{
				return m_TutorialFinishFaceDir;
			}
			
			set
			{
				m_TutorialFinishFaceDir = value;
				m_isHave_TutorialFinishFaceDir = true;
			}
		}
		
		/// <summary>
		/// Assigning IsOpenHangPiece raises only m_isHave_IsOpenHangPiece; the neighbouring
		/// ShareQuartzNeedStar keeps its own flag.
		/// </summary>
		public bool has_IsOpenHangPiece
		{
			 get{ return m_isHave_IsOpenHangPiece;}
		}
		
		public bool IsOpenHangPiece
		{
			 get
			{
				return m_IsOpenHangPiece;
			}
			
			set
			{
				m_IsOpenHangPiece = value;
				m_isHave_IsOpenHangPiece = true;
			}
		}
		
		public bool has_ShareQuartzNeedStar
		{
			 get{ return m_isHave_ShareQuartzNeedStar;}
		}
		
		public int ShareQuartzNeedStar
		{
			 get
			{
				return m_ShareQuartzNeedStar;
			}
			
			set
			{
				m_ShareQuartzNeedStar = value;
				m_isHave_ShareQuartzNeedStar = true;
			}
		}
		
		/// <summary>
		/// CardAwakeningSkillChangeCost is stored unchanged, with no lower or upper bound.
		/// </summary>
		public bool has_CardAwakeningSkillChangeCost
		{
			 get{ return m_isHave_CardAwakeningSkillChangeCost;}
		}
		
		public int CardAwakeningSkillChangeCost
		{
			 get
			{
				return m_CardAwakeningSkillChangeCost;
			}
			
			set
			{
				m_CardAwakeningSkillChangeCost = value;
				m_isHave_CardAwakeningSkillChangeCost = true;
			}
		}
		
		/// <summary>
		/// ArenaOpenTime2 and ArenaCloseTime2 are stored independently, with no check that one
		/// precedes the other; assigning only one leaves the other's flag as it was.
		/// </summary>
		public bool has_ArenaOpenTime2
		{
			 get{ return m_isHave_ArenaOpenTime2;}
		}
		
		public int ArenaOpenTime2
		{
			 get
			{
				return m_ArenaOpenTime2;
			}
			
			set
			{
				m_ArenaOpenTime2 = value;
				m_isHave_ArenaOpenTime2 = true;
			}
		}
		
		public bool has_ArenaCloseTime2
		{
			 get{ return m_isHave_ArenaCloseTime2;}
		}
		
		public int ArenaCloseTime2
		{
			 get
			{
				return m_ArenaCloseTime2;
			}
			
			set
			{
				m_ArenaCloseTime2 = value;
				m_isHave_ArenaCloseTime2 = true;
			}
		}
		
		/// <summary>
		/// The guild answer settings are split into separate ints. Example: GuildAnswerHour = 20
		/// with GuildAnswerMinute never assigned gives has_GuildAnswerHour true and leaves
		/// has_GuildAnswerMinute as it was, so readers that combine them must check both flags.
		/// </summary>
		public bool has_GuildAnswerHour
		{
			 get{ return m_isHave_GuildAnswerHour;}
		}
		
		public int GuildAnswerHour
		{
			 get
			{
				return m_GuildAnswerHour;
			}
			
			set
			{
				m_GuildAnswerHour = value;
				m_isHave_GuildAnswerHour = true;
			}
		}
		
		public bool has_GuildAnswerMinute
		{
			 get{ return m_isHave_GuildAnswerMinute;}
		}
		
		public int GuildAnswerMinute
		{
			 get
			{
				return m_GuildAnswerMinute;
			}
			
			set
			{
				m_GuildAnswerMinute = value;
				m_isHave_GuildAnswerMinute = true;
			}
		}
		
		/// <summary>
		/// GuildAnswerDelta, GuildAnswerWaitTime and GuildAnswerCount are further independent ints
		/// with no cross-checks among them.
		/// </summary>
		public bool has_GuildAnswerDelta
		{
			 get{ return m_isHave_GuildAnswerDelta;}
		}
		
		public int GuildAnswerDelta
		{
			 get
			{
				return m_GuildAnswerDelta;
			}
			
			set
			{
				m_GuildAnswerDelta = value;
				m_isHave_GuildAnswerDelta = true;
			}
		}
		
		public bool has_GuildAnswerWaitTime
		{
			 get{ return m_isHave_GuildAnswerWaitTime;}
		}
		
		public int GuildAnswerWaitTime
		{
			 get
			{
				return m_GuildAnswerWaitTime;
			}
			
			set
			{
				m_GuildAnswerWaitTime = value;
				m_isHave_GuildAnswerWaitTime = true;
			}
		}
		
		public bool has_GuildAnswerCount
		{
			 get{ return m_isHave_GuildAnswerCount;}
		}
		
		public int GuildAnswerCount
		{
			 get
			{
				return m_GuildAnswerCount;
			}
			
			set
			{
				m_GuildAnswerCount = value;
				m_isHave_GuildAnswerCount = true;
			}
		}
		
		/// <summary>
		/// Unlike the Is...Open switches, SpotDiffCopySceneOpen is an int, so its getter returns a
		/// number and not a bool.
		/// </summary>
		public bool has_SpotDiffCopySceneOpen
		{
			 get{ return m_isHave_SpotDiffCopySceneOpen;}
		}
		
		public int SpotDiffCopySceneOpen
		{
			 get
			{
				return m_SpotDiffCopySceneOpen;
			}
			
			set
			{
				m_SpotDiffCopySceneOpen = value;
				m_isHave_SpotDiffCopySceneOpen = true;
			}
		}
		
		/// <summary>
		/// The SpotDiff round, play, time and lock settings are each a separate int pair; none of
		/// their setters touches another SpotDiff field.
		/// </summary>
		public bool has_SpotDiffRoundCount
		{
			 get{ return m_isHave_SpotDiffRoundCount;}
		}
		
		public int SpotDiffRoundCount
		{
			 get
			{
				return m_SpotDiffRoundCount;
			}
			
			set
			{
				m_SpotDiffRoundCount = value;
				m_isHave_SpotDiffRoundCount = true;
			}
		}
		
		public bool has_SpotDiffDayPlayCount
		{
			 get{ return m_isHave_SpotDiffDayPlayCount;}
		}
		
		public int SpotDiffDayPlayCount
		{
			 get
			{
				return m_SpotDiffDayPlayCount;
			}
			
			set
			{
				m_SpotDiffDayPlayCount = value;
				m_isHave_SpotDiffDayPlayCount = true;
			}
		}
		
		public bool has_SpotDiffRoundTime
		{
			 get{ return m_isHave_SpotDiffRoundTime;}
		}
		
		public int SpotDiffRoundTime
		{
			 get
			{
				return m_SpotDiffRoundTime;
			}
			
			set
			{
				m_SpotDiffRoundTime = value;
				m_isHave_SpotDiffRoundTime = true;
			}
		}
		
		public bool has_SpotDiffWrongLockTime
		{
			 get{ return m_isHave_SpotDiffWrongLockTime;}
		}
		
		public int SpotDiffWrongLockTime
		{
			 get
			{
				return m_SpotDiffWrongLockTime;
			}
			
			set
			{
				m_SpotDiffWrongLockTime = value;
				m_isHave_SpotDiffWrongLockTime = true;
			}
		}
		
		public bool has_GuildContributeCount
		{
			 get{ return m_isHave_GuildContributeCount;}
		}
		
		public int GuildContributeCount
		{
			 get
			{
				return m_GuildContributeCount;
			}
			
			set
			{
				m_GuildContributeCount = value;
				m_isHave_GuildContributeCount = true;
			}
		}
		
		/// <summary>
		/// IsOpenMonsterFish and MonsterFishMaxCount are separate. Turning the switch on does not
		/// supply a count, so has_MonsterFishMaxCount must be checked before the count is trusted.
		/// </summary>
		public bool has_IsOpenMonsterFish
		{
			 get{ return m_isHave_IsOpenMonsterFish;}
		}
		
		public bool IsOpenMonsterFish
		{
			 get
			{
				return m_IsOpenMonsterFish;
			}
			
			set
			{
				m_IsOpenMonsterFish = value;
				m_isHave_IsOpenMonsterFish = true;
			}
		}
		
		public bool has_MonsterFishMaxCount
		{
			 get{ return m_isHave_MonsterFishMaxCount;}
		}
		
		public int MonsterFishMaxCount
		{
			 get
			{
				return m_MonsterFishMaxCount;
			}
			
			set
			{
				m_MonsterFishMaxCount = value;
				m_isHave_MonsterFishMaxCount = true;
			}
		}
		
		/// <summary>
		/// SpotDiffDiffCount and SpotDiffCopySceneId sit apart from the other SpotDiff settings
		/// above but follow the same independent-flag rule.
		/// </summary>
		public bool has_SpotDiffDiffCount
		{
			 get{ return m_isHave_SpotDiffDiffCount;}
		}
		
		public int SpotDiffDiffCount
		{
			 get
			{
				return m_SpotDiffDiffCount;
			}
			
			set
			{
				m_SpotDiffDiffCount = value;
				m_isHave_SpotDiffDiffCount = true;
			}
		}
		
		public bool has_SpotDiffCopySceneId
		{
			 get{ return m_isHave_SpotDiffCopySceneId;}
		}
		
		public int SpotDiffCopySceneId
		{
			 get
			{
				return m_SpotDiffCopySceneId;
			}
			
			set
			{
				m_SpotDiffCopySceneId = value;
				m_isHave_SpotDiffCopySceneId = true;
			}
		}
		
		/// <summary>
		/// Read-only flag for IsCardStarAwardOpen, raised by its setter and never cleared here.
		/// </summary>
		public bool has_IsCardStarAwardOpen
		{
			 get{ return m_isHave_IsCardStarAwardOpen;}
		}
		
		public bool IsCardStarAwardOpen
		{
			 get
			{
				return m_IsCardStarAwardOpen;
			}
			
			set
			{
				m_IsCardStarAwardOpen = value;
				m_isHave_IsCardStarAwardOpen = true;
			}
		}
		
		/// <summary>
		/// The four OpenAwakenMatCopySceneCost settings, from Level through Hen, are four
		/// independent ints. Any subset can be present, so each has_ flag must be checked on its
		/// own.
		/// </summary>
		public bool has_OpenAwakenMatCopySceneCostLevel
		{
			 get{ return m_isHave_OpenAwakenMatCopySceneCostLevel;}
		}
		
		public int OpenAwakenMatCopySceneCostLevel
		{
			 get
			{
				return m_OpenAwakenMatCopySceneCostLevel;
			}
			
			set
			{
				m_OpenAwakenMatCopySceneCostLevel = value;
				m_isHave_OpenAwakenMatCopySceneCostLevel = true;
			}
		}
		
		public bool has_OpenAwakenMatCopySceneCostYao
		{
			 get{ return m_isHave_OpenAwakenMatCopySceneCostYao;}
		}
		
		public int OpenAwakenMatCopySceneCostYao
		{
			 get
			{
				return m_OpenAwakenMatCopySceneCostYao;
			}
			
			set
			{
				m_OpenAwakenMatCopySceneCostYao = value;
				m_isHave_OpenAwakenMatCopySceneCostYao = true;
			}
		}
		
		public bool has_OpenAwakenMatCopySceneCostRen
		{
			 get{ return m_isHave_OpenAwakenMatCopySceneCostRen;}
		}
		
		public int OpenAwakenMatCopySceneCostRen
		{
			 get
			{
				return m_OpenAwakenMatCopySceneCostRen;
			}
			
			set
			{
				m_OpenAwakenMatCopySceneCostRen = value;
				m_isHave_OpenAwakenMatCopySceneCostRen = true;
			}
		}
		
		public bool has_OpenAwakenMatCopySceneCostHen
		{
			 get{ return m_isHave_OpenAwakenMatCopySceneCostHen;}
		}
		
		public int OpenAwakenMatCopySceneCostHen
		{
			 get
			{
				return m_OpenAwakenMatCopySceneCostHen;
			}
			
			set
			{
				m_OpenAwakenMatCopySceneCostHen = value;
				m_isHave_OpenAwakenMatCopySceneCostHen = true;
			}
		}
		
		public bool has_IsStaminaExpStoreOpen
		{
			 get{ return m_isHave_IsStaminaExpStoreOpen;}
		}
		
		public bool IsStaminaExpStoreOpen
		{
			 get
			{
				return m_IsStaminaExpStoreOpen;
			}
			
			set
			{
				m_IsStaminaExpStoreOpen = value;
				m_isHave_IsStaminaExpStoreOpen = true;
			}
		}
		
		/// <summary>
		/// FairTicketItemId is stored as given; this code does not check that the id refers to
		/// anything.
		/// </summary>
		public bool has_FairTicketItemId
		{
			 get{ return m_isHave_FairTicketItemId;}
		}
		
		public int FairTicketItemId
		{
			 get
			{
				return m_FairTicketItemId;
			}
			
			set
			{
				m_FairTicketItemId = value;
				m_isHave_FairTicketItemId = true;
			}
		}
		
		/// <summary>
		/// FairCountDownTime and FairGameTime are ints, while most later Fair time settings are
		/// floats, so readers must use the type each property declares.
		/// </summary>
		public bool has_FairCountDownTime
		{
			 get{ return m_isHave_FairCountDownTime;}
		}
		
		public int FairCountDownTime
		{
			 get
			{
				return m_FairCountDownTime;
			}
			
			set
			{
				m_FairCountDownTime = value;
				m_isHave_FairCountDownTime = true;
			}
		}
		
		public bool has_FairGameTime
		{
			 get{ return m_isHave_FairGameTime;}
		}
		
		public int FairGameTime
		{
			 get
			{
				return m_FairGameTime;
			}
			
			set
			{
				m_FairGameTime = value;
				m_isHave_FairGameTime = true;
			}
		}
		
		/// <summary>
		/// The float Fair settings, from FairBillTimeMax through FairBillProtectTime, store
		/// whatever float they receive, and the flag is raised even for 0 or NaN.
		/// </summary>
		public bool has_FairBillTimeMax
		{
			 get{ return m_isHave_FairBillTimeMax;}
		}
		
		public float FairBillTimeMax
		{
			 get
			{
				return m_FairBillTimeMax;
			}
			
			set
			{
				m_FairBillTimeMax = value;
				m_isHave_FairBillTimeMax = true;
			}
		}
		
		public bool has_FairBillChanceTime
		{
			 get{ return m_isHave_FairBillChanceTime;}
		}
		
		public float FairBillChanceTime
		{
			 get
			{
				return m_FairBillChanceTime;
			}
			
			set
			{
				m_FairBillChanceTime = value;
				m_isHave_FairBillChanceTime = true;
			}
		}
		
		public bool has_FairComboScore
		{
			 get{ return m_isHave_FairComboScore;}
		}
		
		/// <summary>
		/// FairComboScore is an int, unlike the float settings around it.
		/// </summary>
		public int FairComboScore
		{
			 get
			{
				return m_FairComboScore;
			}
			
			set
			{
				m_FairComboScore = value;
				m_isHave_FairComboScore = true;
			}
		}
		
		public bool has_FairChangeCardTime
		{
			 get{ return m_isHave_FairChangeCardTime;}
		}
		
		public float FairChangeCardTime
		{
			 get
			{
				return m_FairChangeCardTime;
			}
			
			set
			{
				m_FairChangeCardTime = value;
				m_isHave_FairChangeCardTime = true;
			}
		}
		
		public bool has_FairMagicBackTime
		{
			 get{ return m_isHave_FairMagicBackTime;}
		}
		
		public float FairMagicBackTime
		{
			 get
			{
				return m_FairMagicBackTime;
			}
			
			set
			{
				m_FairMagicBackTime = value;
				m_isHave_FairMagicBackTime = true;
			}
		}
		
		public bool has_FairBillProtectTime
		{
			 get{ return m_isHave_FairBillProtectTime;}
		}
		
		public float FairBillProtectTime
		{
			 get
			{
				return m_FairBillProtectTime;
			}
			
			set
			{
				m_FairBillProtectTime = value;
				m_isHave_FairBillProtectTime = true;
			}
		}
		
		/// <summary>
		/// MonsterFishCopySceneOpen is an int, not a bool; MonsterFishStartTime and
		/// MonsterFishEndTime below are independent ints with no ordering check between them.
		/// </summary>
		public bool has_MonsterFishCopySceneOpen
		{
			 get{ return m_isHave_MonsterFishCopySceneOpen;}
		}
		
		public int MonsterFishCopySceneOpen
		{
			 get
			{
				return m_MonsterFishCopySceneOpen;
			}
			
			set
			{
				m_MonsterFishCopySceneOpen = value;
				m_isHave_MonsterFishCopySceneOpen = true;
			}
		}
		
		public bool has_MonsterFishStartTime
		{
			 get{ return m_isHave_MonsterFishStartTime;}
		}
		
		public int MonsterFishStartTime
		{
			 get
			{
				return m_MonsterFishStartTime;
			}
			
			set
			{
				m_MonsterFishStartTime = value;
				m_isHave_MonsterFishStartTime = true;
			}
		}
		
		public bool has_MonsterFishEndTime
		{
			 get{ return m_isHave_MonsterFishEndTime;}
		}
		
		public int MonsterFishEndTime
		{
			 get
			{
				return m_MonsterFishEndTime;
			}
			
			set
			{
				m_MonsterFishEndTime = value;
				m_isHave_MonsterFishEndTime = true;
			}
		}
		
		/// <summary>
		/// LoanMaxPerDay is stored unchanged; a caller that treats it as a daily cap should check
		/// has_LoanMaxPerDay first, because an unassigned getter still returns the field.
		/// </summary>
		public bool has_LoanMaxPerDay
		{
			 get{ return m_isHave_LoanMaxPerDay;}
		}
		
		public int LoanMaxPerDay
		{
			 get
			{
				return m_LoanMaxPerDay;
			}
			
			set
			{
				m_LoanMaxPerDay = value;
				m_isHave_LoanMaxPerDay = true;
			}
		}
		
		/// <summary>
		/// MonsterFishNPCId is an int id stored as given, with its own flag.
		/// </summary>
		public bool has_MonsterFishNPCId
		{
			 get{ return m_isHave_MonsterFishNPCId;}
		}
		
		public int MonsterFishNPCId
		{
			 get
			{
				return m_MonsterFishNPCId;
			}
			
			set
			{
				m_MonsterFishNPCId = value;
				m_isHave_MonsterFishNPCId = true;
			}
		}
		
		/// <summary>
		/// IsRankOpen and IsScreenShotOpen are independent switches, each raised only by its own
		/// setter.
		/// </summary>
		public bool has_IsRankOpen
		{
			 get{ return m_isHave_IsRankOpen;}
		}
		
		public bool IsRankOpen
		{
			 get
			{
				return m_IsRankOpen;
			}
			
			set
			{
				m_IsRankOpen = value;
				m_isHave_IsRankOpen = true;
			}
		}
		
		public bool has_IsScreenShotOpen
		{
			 get{ return m_isHave_IsScreenShotOpen;}
		}
		
		public bool IsScreenShotOpen
		{
			 get
			{
				return m_IsScreenShotOpen;
			}
			
			set
			{
				m_IsScreenShotOpen = value;
				m_isHave_IsScreenShotOpen = true;
			}
		}
		
		/// <summary>
		/// DailyContinueCircleAddDay is an int stored as given, with no range check.
		/// </summary>
		public bool has_DailyContinueCircleAddDay
		{
			 get{ return m_isHave_DailyContinueCircleAddDay;}
		}
		
		public int DailyContinueCircleAddDay
		{
			 get
			{
				return m_DailyContinueCircleAddDay;
			}
			
			set
			{
				m_DailyContinueCircleAddDay = value;
				m_isHave_DailyContinueCircleAddDay = true;
			}
		}
		
		/// <summary>
		/// FairNoTicketStamina and FairNoTicketDayPlayMax are independent ints, flagged separately
		/// from the Fair ticket settings above.
		/// </summary>
		public bool has_FairNoTicketStamina
		{
			 get{ return m_isHave_FairNoTicketStamina;}
		}
		
		public int FairNoTicketStamina
		{
			 get
			{
				return m_FairNoTicketStamina;
			}
			
			set
			{
				m_FairNoTicketStamina = value;
				m_isHave_FairNoTicketStamina = true;
			}
		}
		
		public bool has_FairNoTicketDayPlayMax
		{
			 get{ return m_isHave_FairNoTicketDayPlayMax;}
		}
		
		public int FairNoTicketDayPlayMax
		{
			 get
			{
				return m_FairNoTicketDayPlayMax;
			}
			
			set
			{
				m_FairNoTicketDayPlayMax = value;
				m_isHave_FairNoTicketDayPlayMax = true;
			}
		}
		
		/// <summary>
		/// OpenAwakenMatCopyTeamBattle is a bool even though its name lacks the Is prefix; its
		/// team-10 companion below has a separate flag.
		/// </summary>
		public bool has_OpenAwakenMatCopyTeamBattle
		{
			 get{ return m_isHave_OpenAwakenMatCopyTeamBattle;}
		}
		
		public bool OpenAwakenMatCopyTeamBattle
		{
			 get
			{
				return m_OpenAwakenMatCopyTeamBattle;
			}
			
			set
			{
				m_OpenAwakenMatCopyTeamBattle = value;
				m_isHave_OpenAwakenMatCopyTeamBattle = true;
			}
		}
		
		public bool has_OpenAwakenMatCopyTeam10Battle
		{
			 get{ return m_isHave_OpenAwakenMatCopyTeam10Battle;}
		}
		
		public bool OpenAwakenMatCopyTeam10Battle
		{
			 get
			{
				return m_OpenAwakenMatCopyTeam10Battle;
			}
			
			set
			{
				m_OpenAwakenMatCopyTeam10Battle = value;
				m_isHave_OpenAwakenMatCopyTeam10Battle = true;
			}
		}
		
		/// <summary>
		/// The SoulStar team and team-10 switches are independent; enabling one does not mark the
		/// other as present.
		/// </summary>
		public bool has_IsSoulStarCopySceneTeamBattleOpen
		{
			 get{ return m_isHave_IsSoulStarCopySceneTeamBattleOpen;}
		}
		
		public bool IsSoulStarCopySceneTeamBattleOpen
		{
			 get
			{
				return m_IsSoulStarCopySceneTeamBattleOpen;
			}
			
			set
			{
				m_IsSoulStarCopySceneTeamBattleOpen = value;
				m_isHave_IsSoulStarCopySceneTeamBattleOpen = true;
			}
		}
		
		public bool has_IsSoulStarCopySceneTeam10BattleOpen
		{
			 get{ return m_isHave_IsSoulStarCopySceneTeam10BattleOpen;}
		}
		
		public bool IsSoulStarCopySceneTeam10BattleOpen
		{
			 get
			{
				return m_IsSoulStarCopySceneTeam10BattleOpen;
			}
			
			set
			{
				m_IsSoulStarCopySceneTeam10BattleOpen = value;
				m_isHave_IsSoulStarCopySceneTeam10BattleOpen = true;
			}
		}
		
		public bool has_IsLimitedTimeRebateOpen
		{
			 get{ return m_isHave_IsLimitedTimeRebateOpen;}
		}
		
		public bool IsLimitedTimeRebateOpen
		{
			 get
			{
				return m_IsLimitedTimeRebateOpen;
			}
			
			set
			{
				// The last pair uses the same order: store the value, then raise
				// m_isHave_IsLimitedTimeRebateOpen.
				m_IsLimitedTimeRebateOpen = value;
				m_isHave_IsLimitedTimeRebateOpen = true;
			}
		}
		
	}
}
