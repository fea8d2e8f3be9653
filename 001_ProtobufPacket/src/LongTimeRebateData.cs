/*
 * Holds the player's long-time rebate state: the reward table rows, the accumulated amount, and
 * the lists of claimed and unclaimed levels. AskLongTimeRebateData requests fresh data from the
 * server. The other methods use these fields to decide whether the feature is open, whether a
 * red-point hint shows, and what state each level is in. Several checks read the table list
 * through GameManager.PlayerDataPool rather than from this instance.
 */
using ProtobufPacket;
using System;
using System.Collections.Generic;
using System.Linq;


public class LongTimeRebateData
{
	/// <summary>
	/// Levels whose rewards are claimed. If it is null, GetLevelState treats every reached level as
	/// claimed.
	/// </summary>
	public List<int> AlreadyGetAwardLevelList;
	/// <summary>
	/// Unclaimed levels. If it is null, IsShowRedPoint and IsSmallLevelInNotGetAwardsList both
	/// return false.
	/// </summary>
	public List<int> NotGetAwardLevelList;

	public List<_LongTimeRebateTable> LongTimeRebateTableList{ get; set;}
	public long LongTimeRebateAmt { get; set;}

	/// <summary>
	/// Sends the request only while the rebate UI instance exists, so no packet goes out when the
	/// panel is absent.
	/// </summary>
	public static void AskLongTimeRebateData()
	{
		if (UILongTimeRebate._instance == null)
		{
			return;
		}
		CG_ASK_LONGTIME_REBATE_DATA_PAK packet = new CG_ASK_LONGTIME_REBATE_DATA_PAK ();
		packet.SendPacket ();
	}

	/// <summary>
	/// Linear search that skips rows without a Level set; if levels repeat, the first match wins.
	/// </summary>
	public _LongTimeRebateTable GetLongTimeRebateTableByLevel(int level)
	{
		if (LongTimeRebateTableList == null || LongTimeRebateTableList.Count <= 0)
		{
			return null;
		}
		foreach (_LongTimeRebateTable LongTimeRebateItem in LongTimeRebateTableList)
		{
			if (LongTimeRebateItem.has_Level && LongTimeRebateItem.Level == level)
			{
				return LongTimeRebateItem;
			}
		}
		return null;
	}

	//功能是否开启
	public bool CanOpen()
	{
		// The feature counts as open only when the config switch, function unlock 88 and a
		// non-empty table list all pass, checked in that order.
		if (!Games.GlobeDefine.GlobeVar._GameConfig.IsLongTimeRebateOpen)
		{
			return false;
		}
		if (!TutorialManager.IsFunctionUnlock (88))
		{
			return false;
		}
		if (LongTimeRebateTableList == null || LongTimeRebateTableList.Count <= 0)
		{
			return false;
		}
		return true;
	}

	//是否显示红点
	public bool CanShowRedPoint()
	{
		if (!Games.GlobeDefine.GlobeVar._GameConfig.IsLongTimeRebateOpen)
		{
			return false;
		}
		if (!TutorialManager.IsFunctionUnlock (88))
		{
			return false;
		}
		// The first-hit flag is checked before IsShowRedPoint, so the hint shows even when no
		// table data has arrived.
		if (PlayerPreferenceData.LongTimeRebateFirstHit == true)
		{
			return true;
		}

		if (this.IsShowRedPoint())
		{
			return true;
		}

		return false;
	}

	public bool IsShowRedPoint()
	{
		if (NotGetAwardLevelList == null || !CanOpen())
		{
			return false;		
		}
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LongTimeRebateData == null)
		{
			return false;	
		}
		List<_LongTimeRebateTable> LongTimeRebateTableList = GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList;
		if (LongTimeRebateTableList == null)
		{
			return false;	
		}
		// Example: with 5 table rows and 2 unclaimed levels the hint shows; an empty unclaimed
		// list, or more unclaimed levels than rows, hides it.
		int level = LongTimeRebateTableList.Count;
		if (NotGetAwardLevelList.Count > 0 && NotGetAwardLevelList.Count <= level)
		{
			return true;
		}
		return false;
	}

	//获取某级状态
	public LongTimeRebateState GetLevelState(int level)
	{
		if (!CanOpen())
		{
			return LongTimeRebateState.NotPlanning;	
		}
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LongTimeRebateData == null)
		{
			return LongTimeRebateState.NotPlanning;	
		}
		// The row count comes from the pool's instance, while the row lookup below uses this
		// instance's own list.
		List<_LongTimeRebateTable> LongTimeRebateTableList = GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList;
		if (LongTimeRebateTableList == null)
		{
			return LongTimeRebateState.NotPlanning;
		}
		int tableLevel = LongTimeRebateTableList.Count;
		// Levels above the row count report NotPlanning; zero or negative levels reach the final
		// NotPlanning instead.
		if (tableLevel < level)
		{
			return LongTimeRebateState.NotPlanning;
		}

		_LongTimeRebateTable LongTimeRebateItem = GetLongTimeRebateTableByLevel (level);
		if (LongTimeRebateItem == null)
		{
			return LongTimeRebateState.NotPlanning;
		}
		// A level is reached when the accumulated amount meets its MinSum; the claimed list then
		// picks between the two open states.
		if (LongTimeRebateItem.MinSum <= LongTimeRebateAmt)
		{
			if (AlreadyGetAwardLevelList != null)
			{
				if (AlreadyGetAwardLevelList.Contains(level))
				{
					return LongTimeRebateState.OpenWithAward;
				}
				else
				{
					return LongTimeRebateState.OpenWithoutAward;
				}
			}
			else
			{
				return LongTimeRebateState.OpenWithAward;
			}
		}
		else
		{
			// An unreached level is Building only if it is the next one: level 1, or a level whose
			// previous level is reached. Example: with MinSums 100, 300, 600 and an amount of 150,
			// level 2 is Building and level 3 is NotPlanning.
			if (level == 1)
			{
				return LongTimeRebateState.Building;
			}
			else if (level > 1)
			{
				_LongTimeRebateTable LastLongTimeRebateItem = GetLongTimeRebateTableByLevel (level - 1);
				if (LastLongTimeRebateItem == null)
				{
					return LongTimeRebateState.NotPlanning;
				}
				if (LastLongTimeRebateItem.MinSum > LongTimeRebateAmt)
				{
					return LongTimeRebateState.NotPlanning;
				}
				else
				{
					return LongTimeRebateState.Building;
				}
			}
		}
		return LongTimeRebateState.NotPlanning;
	}

	//判断是否level和比level小的等级都没有接受奖励
	public bool IsSmallLevelInNotGetAwardsList(int level)
	{
		if (NotGetAwardLevelList == null)
		{
			return false;
		}
		// Returns true only when level is at most every unclaimed entry. With the list {3, 5},
		// level 3 gives true and level 4 gives false, since 4 > 3. An empty list gives true.
		foreach (int index in NotGetAwardLevelList)
		{
			if (level > index)
			{
				return false;
			}
		}
		return true;
	}

}
