/*
 * Holds a set of optional player-record fields, each kept as a backing value plus a private
 * presence flag. Every setter stores the value and then marks the flag, and every field except
 * RegressionBeginTime exposes that flag through a read-only has_ property, so callers can tell an
 * assigned value from the initial default. Flags become true only through the setters, and nothing
 * here clears them again. The setters do no validation, and the fields share no state and need no
 * call order.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	public partial class _DBBasePlayer
	{

		private bool m_isHave_RegressionBeginTime;
		/// <summary>
		/// Backing value for the 64-bit field; reads return 0 until a value is assigned.
		/// </summary>
		private long m_RegressionBeginTime = (long)0;

		/// <summary>
		/// Setting this property is what raises the flag above; writing m_RegressionBeginTime
		/// directly inside the class would leave the flag false.
		/// </summary>
		public long RegressionBeginTime
		{
			get{ return m_RegressionBeginTime; } 
			set{ 
				m_RegressionBeginTime = value; 
				m_isHave_RegressionBeginTime = true;
			}
		}

		private bool m_isHave_RegressionQuestCount;
		private int m_RegressionQuestCount = (int)0;
		/// <summary>
		/// Reports whether RegressionQuestCount was ever assigned, not whether it is nonzero: after
		/// RegressionQuestCount = 0 this returns true even though the value still equals the
		/// default.
		/// </summary>
		public bool has_RegressionQuestCount
		{ 
			get{ return m_isHave_RegressionQuestCount; }
		}
		public int RegressionQuestCount
		{
			get{ return m_RegressionQuestCount; } 
			set{ 
				m_RegressionQuestCount = value; 
				m_isHave_RegressionQuestCount = true;
			}
		}

		private bool m_isHave_RecallIssue;
		private int m_RecallIssue = (int)0;
		public bool has_RecallIssue
		{ 
			get{ return m_isHave_RecallIssue; }
		}
		public int RecallIssue
		{
			get{ return m_RecallIssue; } 
			set{ 
				m_RecallIssue = value; 
				m_isHave_RecallIssue = true;
			}
		}

		private bool m_isHave_RecallOwerGuid;
		/// <summary>
		/// Unsigned 64-bit, so the range is 0 through 18446744073709551615 and no negative value
		/// can be stored.
		/// </summary>
		private UInt64 m_RecallOwerGuid = (UInt64)0;
		public bool has_RecallOwerGuid
		{ 
			get{ return m_isHave_RecallOwerGuid; }
		}
		public UInt64 RecallOwerGuid
		{
			get{ return m_RecallOwerGuid; } 
			set{ 
				m_RecallOwerGuid = value; 
				m_isHave_RecallOwerGuid = true;
			}
		}

		private bool m_isHave_RegressionLoginAward;
		/// <summary>
		/// For bool fields the flag matters most, because reading false alone cannot show whether
		/// false was assigned or nothing was set; has_RegressionLoginAward tells the two apart.
		/// </summary>
		private bool m_RegressionLoginAward = (bool)false;
		public bool has_RegressionLoginAward
		{ 
			get{ return m_isHave_RegressionLoginAward; }
		}
		public bool RegressionLoginAward
		{
			get{ return m_RegressionLoginAward; } 
			set{ 
				m_RegressionLoginAward = value; 
				m_isHave_RegressionLoginAward = true;
			}
		}

		private bool m_isHave_RecvDrawCardItemCount;
		private int m_RecvDrawCardItemCount = (int)0;
		public bool has_RecvDrawCardItemCount
		{ 
			get{ return m_isHave_RecvDrawCardItemCount; }
		}
		public int RecvDrawCardItemCount
		{
			get{ return m_RecvDrawCardItemCount; } 
			set{ 
				m_RecvDrawCardItemCount = value; 
				m_isHave_RecvDrawCardItemCount = true;
			}
		}

		private bool m_isHave_DrawCardUpIssue;
		private int m_DrawCardUpIssue = (int)0;
		public bool has_DrawCardUpIssue
		{ 
			get{ return m_isHave_DrawCardUpIssue; }
		}
		public int DrawCardUpIssue
		{
			get{ return m_DrawCardUpIssue; } 
			set{ 
				m_DrawCardUpIssue = value; 
				m_isHave_DrawCardUpIssue = true;
			}
		}

		private bool m_isHave_FuLingBurnURCount;
		private int m_FuLingBurnURCount = (int)0;
		public bool has_FuLingBurnURCount
		{ 
			get{ return m_isHave_FuLingBurnURCount; }
		}
		public int FuLingBurnURCount
		{
			get{ return m_FuLingBurnURCount; } 
			set{ 
				m_FuLingBurnURCount = value; 
				m_isHave_FuLingBurnURCount = true;
			}
		}

		private bool m_isHave_DrawCardItemSendCount;
		private int m_DrawCardItemSendCount = (int)0;
		public bool has_DrawCardItemSendCount
		{ 
			get{ return m_isHave_DrawCardItemSendCount; }
		}
		public int DrawCardItemSendCount
		{
			get{ return m_DrawCardItemSendCount; } 
			set{ 
				m_DrawCardItemSendCount = value; 
				m_isHave_DrawCardItemSendCount = true;
			}
		}

		private bool m_isHave_RecallShareNumber;
		private int m_RecallShareNumber = (int)0;
		public bool has_RecallShareNumber
		{ 
			get{ return m_isHave_RecallShareNumber; }
		}
		public int RecallShareNumber
		{
			get{ return m_RecallShareNumber; } 
			set{ 
				m_RecallShareNumber = value; 
				m_isHave_RecallShareNumber = true;
			}
		}

		private bool m_isHave_UserYardFeedRabbitData;
		/// <summary>
		/// Reference field that starts null. Assigning null through the setter still marks it
		/// present, so a true has_UserYardFeedRabbitData does not guarantee a non-null value.
		/// </summary>
		private _UserYardFeedRabbitData m_UserYardFeedRabbitData = null;
		public bool has_UserYardFeedRabbitData
		{ 
			get{ return m_isHave_UserYardFeedRabbitData; }
		}
		public _UserYardFeedRabbitData UserYardFeedRabbitData
		{
			get{ return m_UserYardFeedRabbitData; } 
			set{ 
				// Stores the reference as given, so later changes made through that same object
				// are visible here too.
				m_UserYardFeedRabbitData = value; 
				m_isHave_UserYardFeedRabbitData = true;
			}
		}

		private bool m_isHave_supperzzleNum;
		private int m_supperzzleNum = (int)0;
		public bool has_supperzzleNum
		{ 
			get{ return m_isHave_supperzzleNum; }
		}
		public int supperzzleNum
		{
			get{ return m_supperzzleNum; } 
			set{ 
				m_supperzzleNum = value; 
				m_isHave_supperzzleNum = true;
			}
		}

		private bool m_isHave_QuartzStrengthenTimesPerWeek;
		private int m_QuartzStrengthenTimesPerWeek = (int)0;
		public bool has_QuartzStrengthenTimesPerWeek
		{ 
			get{ return m_isHave_QuartzStrengthenTimesPerWeek; }
		}
		public int QuartzStrengthenTimesPerWeek
		{
			get{ return m_QuartzStrengthenTimesPerWeek; } 
			set{ 
				m_QuartzStrengthenTimesPerWeek = value; 
				m_isHave_QuartzStrengthenTimesPerWeek = true;
			}
		}

		private bool m_isHave_FeedingTimesPerWeek;
		private int m_FeedingTimesPerWeek = (int)0;
		public bool has_FeedingTimesPerWeek
		{ 
			get{ return m_isHave_FeedingTimesPerWeek; }
		}
		public int FeedingTimesPerWeek
		{
			get{ return m_FeedingTimesPerWeek; } 
			set{ 
				m_FeedingTimesPerWeek = value; 
				m_isHave_FeedingTimesPerWeek = true;
			}
		}

		private bool m_isHave_QuartzStrengthenMaxLevel;
		private int m_QuartzStrengthenMaxLevel = (int)0;
		public bool has_QuartzStrengthenMaxLevel
		{ 
			get{ return m_isHave_QuartzStrengthenMaxLevel; }
		}
		public int QuartzStrengthenMaxLevel
		{
			get{ return m_QuartzStrengthenMaxLevel; } 
			set{ 
				m_QuartzStrengthenMaxLevel = value; 
				m_isHave_QuartzStrengthenMaxLevel = true;
			}
		}

		private bool m_isHave_QuartzStrengthenLevel6Times;
		private int m_QuartzStrengthenLevel6Times = (int)0;
		public bool has_QuartzStrengthenLevel6Times
		{ 
			get{ return m_isHave_QuartzStrengthenLevel6Times; }
		}
		public int QuartzStrengthenLevel6Times
		{
			get{ return m_QuartzStrengthenLevel6Times; } 
			set{ 
				m_QuartzStrengthenLevel6Times = value; 
				m_isHave_QuartzStrengthenLevel6Times = true;
			}
		}

		private bool m_isHave_QuartzStrengthenLevel9Times;
		private int m_QuartzStrengthenLevel9Times = (int)0;
		public bool has_QuartzStrengthenLevel9Times
		{ 
			get{ return m_isHave_QuartzStrengthenLevel9Times; }
		}
		public int QuartzStrengthenLevel9Times
		{
			get{ return m_QuartzStrengthenLevel9Times; } 
			set{ 
				m_QuartzStrengthenLevel9Times = value; 
				m_isHave_QuartzStrengthenLevel9Times = true;
			}
		}

		private bool m_isHave_ConsumeStaminaDaily;
		private int m_ConsumeStaminaDaily = (int)0;
		public bool has_ConsumeStaminaDaily
		{ 
			get{ return m_isHave_ConsumeStaminaDaily; }
		}
		public int ConsumeStaminaDaily
		{
			get{ return m_ConsumeStaminaDaily; } 
			set{ 
				m_ConsumeStaminaDaily = value; 
				m_isHave_ConsumeStaminaDaily = true;
			}
		}

		private bool m_isHave_ConsumeCoinDaily;
		private int m_ConsumeCoinDaily = (int)0;
		public bool has_ConsumeCoinDaily
		{ 
			get{ return m_isHave_ConsumeCoinDaily; }
		}
		public int ConsumeCoinDaily
		{
			get{ return m_ConsumeCoinDaily; } 
			set{ 
				m_ConsumeCoinDaily = value; 
				m_isHave_ConsumeCoinDaily = true;
			}
		}

		private bool m_isHave_supperzzleAwardTimes;
		private int m_supperzzleAwardTimes = (int)0;
		public bool has_supperzzleAwardTimes
		{ 
			get{ return m_isHave_supperzzleAwardTimes; }
		}
		public int supperzzleAwardTimes
		{
			get{ return m_supperzzleAwardTimes; } 
			set{ 
				m_supperzzleAwardTimes = value; 
				m_isHave_supperzzleAwardTimes = true;
			}
		}

		private bool m_isHave_GuildTreasureScoopNumber;
		private int m_GuildTreasureScoopNumber = (int)0;
		public bool has_GuildTreasureScoopNumber
		{ 
			get{ return m_isHave_GuildTreasureScoopNumber; }
		}
		public int GuildTreasureScoopNumber
		{
			get{ return m_GuildTreasureScoopNumber; } 
			set{ 
				m_GuildTreasureScoopNumber = value; 
				m_isHave_GuildTreasureScoopNumber = true;
			}
		}

		private bool m_isHave_IsTdGuildBossTrailBattle;
		/// <summary>
		/// Same rule as the other bool field: read has_IsTdGuildBossTrailBattle to tell an unset
		/// value from an assigned false.
		/// </summary>
		private bool m_IsTdGuildBossTrailBattle = (bool)false;
		public bool has_IsTdGuildBossTrailBattle
		{ 
			get{ return m_isHave_IsTdGuildBossTrailBattle; }
		}
		public bool IsTdGuildBossTrailBattle
		{
			get{ return m_IsTdGuildBossTrailBattle; } 
			set{ 
				m_IsTdGuildBossTrailBattle = value; 
				m_isHave_IsTdGuildBossTrailBattle = true;
			}
		}

		private bool m_isHave_MasterScore;
		private int m_MasterScore = (int)0;
		public bool has_MasterScore
		{ 
			get{ return m_isHave_MasterScore; }
		}
		public int MasterScore
		{
			get{ return m_MasterScore; } 
			set{ 
				m_MasterScore = value; 
				m_isHave_MasterScore = true;
			}
		}

		private bool m_isHave_GuildTreasureDayBuryNumber;
		private int m_GuildTreasureDayBuryNumber = (int)0;
		public bool has_GuildTreasureDayBuryNumber
		{ 
			get{ return m_isHave_GuildTreasureDayBuryNumber; }
		}
		public int GuildTreasureDayBuryNumber
		{
			get{ return m_GuildTreasureDayBuryNumber; } 
			set{ 
				m_GuildTreasureDayBuryNumber = value; 
				m_isHave_GuildTreasureDayBuryNumber = true;
			}
		}

		private bool m_isHave_AddQuestCoinLimit;
		private int m_AddQuestCoinLimit = (int)0;
		public bool has_AddQuestCoinLimit
		{ 
			get{ return m_isHave_AddQuestCoinLimit; }
		}
		public int AddQuestCoinLimit
		{
			get{ return m_AddQuestCoinLimit; } 
			set{ 
				m_AddQuestCoinLimit = value; 
				m_isHave_AddQuestCoinLimit = true;
			}
		}

		private bool m_isHave_WelfareShareVersion;
		private int m_WelfareShareVersion = (int)0;
		public bool has_WelfareShareVersion
		{ 
			get{ return m_isHave_WelfareShareVersion; }
		}
		public int WelfareShareVersion
		{
			get{ return m_WelfareShareVersion; } 
			set{ 
				m_WelfareShareVersion = value; 
				m_isHave_WelfareShareVersion = true;
			}
		}

		private bool m_isHave_IsReceiveIntimacyPieceReward;
		/// <summary>
		/// Stored as an int, so the setter accepts any integer, not only 0 and 1.
		/// </summary>
		private int m_IsReceiveIntimacyPieceReward = (int)0;
		public bool has_IsReceiveIntimacyPieceReward
		{ 
			get{ return m_isHave_IsReceiveIntimacyPieceReward; }
		}
		public int IsReceiveIntimacyPieceReward
		{
			get{ return m_IsReceiveIntimacyPieceReward; } 
			set{ 
				m_IsReceiveIntimacyPieceReward = value; 
				m_isHave_IsReceiveIntimacyPieceReward = true;
			}
		}

		private bool m_isHave_LastResetDataDaily00Time;
		/// <summary>
		/// The setter does no range checking, so negative or out-of-range values are stored exactly
		/// as given.
		/// </summary>
		private int m_LastResetDataDaily00Time = (int)0;
		public bool has_LastResetDataDaily00Time
		{ 
			get{ return m_isHave_LastResetDataDaily00Time; }
		}
		public int LastResetDataDaily00Time
		{
			get{ return m_LastResetDataDaily00Time; } 
			set{ 
				m_LastResetDataDaily00Time = value; 
				m_isHave_LastResetDataDaily00Time = true;
			}
		}

		private bool m_isHave_LastResetDataWeek00Time;
		private int m_LastResetDataWeek00Time = (int)0;
		public bool has_LastResetDataWeek00Time
		{ 
			get{ return m_isHave_LastResetDataWeek00Time; }
		}
		public int LastResetDataWeek00Time
		{
			get{ return m_LastResetDataWeek00Time; } 
			set{ 
				m_LastResetDataWeek00Time = value; 
				m_isHave_LastResetDataWeek00Time = true;
			}
		}

		private bool m_isHave_PresenterShop;
		/// <summary>
		/// The list is created up front, so PresenterShop reads as an empty list rather than null
		/// unless null is assigned through the setter.
		/// </summary>
		private List<int> m_PresenterShop = new List<int>();
		public bool has_PresenterShop
		{ 
			get{ return m_isHave_PresenterShop; }
		}
		/// <summary>
		/// Only replacing the whole list sets the flag. Adding or removing items through the list
		/// returned by the getter changes the contents but leaves has_PresenterShop false if the
		/// setter never ran.
		/// </summary>
		public List<int> PresenterShop
		{
			get{ return m_PresenterShop; } 
			set{ 
				// Keeps the caller's list instance rather than a copy, so later edits the caller
				// makes to that list show through here.
				m_PresenterShop = value; 
				m_isHave_PresenterShop = true;
			}
		}

	}

}
