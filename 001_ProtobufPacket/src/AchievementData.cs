/*
 * Keeps the client's copy of the server achievement state as one _AchievementData message and
 * answers the UI's questions from it. A sync packet replaces the whole message. An update packet
 * overwrites stored entries that have the same AchievementId, then refreshes the achievement and
 * mission controllers and the main UI red points. A phase packet replaces the list of claimed
 * phase-award ids. The filter methods join each entry with its table row, drop entries the player
 * has not unlocked by level, hero or function, keep one reset type, and sort with AchievementSort.
 * The progress helpers divide the entry's progress by the table's needed value, and point totals
 * plus claimed phases decide DialogAvailable.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class AchievementData
{
	#region 成就系统服务端
	public AchievementData()
	{
		// The field initializer has just created the message, so this only empties its two lists.
		CleanUp();
	}

	/// <summary>
	/// Empties the entry list and the claimed-phase list but keeps the same message object, so
	/// Exploit and any other message fields keep their values.
	/// </summary>
	public void CleanUp()
	{
		m_ProtoAchievementData.AchievementList.Clear();
		m_ProtoAchievementData.PhaseAwardTake.Clear();
	}

	/// <summary>
	/// True when something can be claimed: an entry with status Done, or a phase whose point target
	/// is reached and whose award is not yet claimed. Example: the phase's reset type has 120
	/// points, NeedPoint is 100 and the phase Id is not in PhaseAwardTake, so this returns true.
	/// </summary>
	public bool DialogAvailable()
	{
		if (m_ProtoAchievementData == null)
		{
			return false;
		}		

		foreach (var item in m_ProtoAchievementData.AchievementList)
		{
			if (item.CurStatus == (int)EAchievementType.Done)
			{
				return true;
			}
		}

		// The phase table maps each key to a list of rows. Only the first row of each list is
		// tested, so later rows under the same key never make the dialog available.
		var tab = TableManager.GetAchievementPhase();
		foreach (var kv in tab)
		{
			if (kv.Value == null || kv.Value.Count < 1)
			{
				continue;
			}
			
			var phaseAchievement = kv.Value[0];
			if (phaseAchievement == null)
			{
				continue;
			}
			
			// Points are counted for the phase's own reset type, so Day, Week and Ever phases each
			// compare against their own totals.
			int pointsN = GetAchievementPoint(phaseAchievement.ResetType);
			if (pointsN >= phaseAchievement.NeedPoint && !IsReceivePhaseAward(phaseAchievement.Id))
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Linear scan that returns the first entry with the id, or null when no entry has it.
	/// </summary>
	public _Achievement GetProtoAchievement(int nAchievementId)
	{
		for(int i = 0; i < m_ProtoAchievementData.AchievementList.Count; ++i) 
		{
			if( m_ProtoAchievementData.AchievementList[i].AchievementId == nAchievementId)
			{
				return m_ProtoAchievementData.AchievementList[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Builds the list shown for one reset type. A table row must exist. The player level must
	/// reach tab.Level, where -1 means no limit. The UnlockHeroId hero must be unlocked and the
	/// ActivateHeroId hero activated. Entries of this reset type whose NeedFunction is still locked
	/// are set aside, not shown normally. The sorted main list comes first, and the set-aside
	/// entries are appended after it in ascending id order.
	/// </summary>
	public List<_Achievement> AchievementFilter(AchievementResetType type)
	{
		List<_Achievement> achievementList = new List<_Achievement>();
		List<_Achievement> unlockList = new List<_Achievement>();
		// With no logged-in user the level stays 0, so any row with a positive Level requirement
		// is filtered out.
		int level = 0;
		if (LoginData.user != null)
		{
			level = LoginData.user.level;
		}
		for (int i = 0; i < m_ProtoAchievementData.AchievementList.Count; ++i)
		{
			var tab = TableManager.GetAchievementByID(m_ProtoAchievementData.AchievementList[i].AchievementId, 0);
			if (tab == null)
			{
				continue;
			}

			if (tab.Level != -1 && level < tab.Level)
			{
				continue;
			}

			if (tab.UnlockHeroId != -1)
			{
				var heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(tab.UnlockHeroId);
				if (heroData == null || heroData.Unlocked == false)
				{
					continue;
				}
			}

			if (tab.ActivateHeroId != -1)
			{
				var heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(tab.ActivateHeroId);
				if (heroData == null || heroData.Activate == false)
				{
					continue;
				}
			}

			// This check runs before the reset-type check, which is why it tests tab.ResetType
			// itself; a locked entry never reaches the main list. Example: with a cap of 3 and
			// four locked Day entries, the first three in list order are kept and the fourth is
			// dropped. For Ever, locked entries are always dropped.
			if (tab.NeedFunction != -1 && tab.ResetType == (int)type && !TutorialManager.IsFunctionUnlock(tab.NeedFunction))
			{
				// 限制每次刷新锁定任务的数量
				if (unlockList.Count < GlobeVar.UnlockAchievementCount)
				{
					if (type == AchievementResetType.Day || type == AchievementResetType.Week)
					{
						unlockList.Add(m_ProtoAchievementData.AchievementList[i]);
					}
				}

				continue;
			}

			if (tab.ResetType != (int)type)
			{
				continue;
			}
			//------------------------------------------------
			//识别qq微信 切换账号的任务
			if (tab.ClassId == (int)EAchievementClassId.QQ登录和微信登录)
			{
				if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen == false)
                {
					continue;
				}
				if (PlatformHelper.RetData != null)
                {
					if (PlatformHelper.RetData.platform == 2
						|| PlatformHelper.RetData.platform == 1)
                    {
						//成就存在 --不花钱
					}else
                    {
						continue;
					}
				}
			}
			//------------------------------------------------
			achievementList.Add(m_ProtoAchievementData.AchievementList[i]);
		}

		// 排序
		achievementList.Sort(AchievementSort);
		// 解锁任务排序
		if (unlockList.Count > 0)
		{
			// Set-aside entries are ordered by ascending AchievementId by subtracting ids; a null
			// on either side compares equal.
			unlockList.Sort(delegate(_Achievement left, _Achievement right)
			{
				if (left == null || right == null)
				{
					return 0;
				}
				return left.AchievementId - right.AchievementId;
			});

			// 添加到总列表尾部
			achievementList.AddRange(unlockList);
		}

		return achievementList;
	}

	/// <summary>
	/// Applies the same level, hero and reset-type gates as AchievementFilter, with two
	/// differences: an entry whose NeedFunction is locked is simply dropped, and nothing is
	/// appended after the sorted list.
	/// </summary>
	public List<_Achievement> AchievementFilterEx(AchievementResetType resetType, AchievementType type)
	{
		List<_Achievement> achievementList = new List<_Achievement>();
		int level = 0;
		if (LoginData.user != null)
		{
			level = LoginData.user.level;
		}
		for (int i = 0; i < m_ProtoAchievementData.AchievementList.Count; ++i)
		{
			var tab = TableManager.GetAchievementByID(m_ProtoAchievementData.AchievementList[i].AchievementId, 0);
			if (tab == null)
			{
				continue;
			}

			if (tab.Level != -1 && level < tab.Level)
			{
				continue;
			}

			if (tab.UnlockHeroId != -1)
			{
				var heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(tab.UnlockHeroId);
				if (heroData == null || heroData.Unlocked == false)
				{
					continue;
				}
			}

			if (tab.ActivateHeroId != -1)
			{
				var heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(tab.ActivateHeroId);
				if (heroData == null || heroData.Activate == false)
				{
					continue;
				}
			}

			// Unlike AchievementFilter, a locked function drops the entry whatever its reset type.
			if (tab.NeedFunction != -1 && !TutorialManager.IsFunctionUnlock(tab.NeedFunction))
			{
				continue;
			}

			if (tab.ResetType != (int)resetType)
			{
				continue;
			}

			// AchievementType.Invalid acts as a wildcard; any other value must equal the row's
			// AchievementType.
			if (type != AchievementType.Invalid && tab.AchievementType != (int)type)
				{
					continue;
				}
			//------------------------------------------------
			//识别qq微信 切换账号的任务
			if (tab.ClassId == (int)EAchievementClassId.QQ登录和微信登录)
			{
				if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen == false)
				{
					continue;
				}
				if (PlatformHelper.RetData != null)
				{
					if (PlatformHelper.RetData.platform == 2
						|| PlatformHelper.RetData.platform == 1)
					{
						//成就存在 --不花钱
					}
					else
					{
						continue;
					}
				}
			}
			//------------------------------------------------

			achievementList.Add(m_ProtoAchievementData.AchievementList[i]);
		}

		// 排序
		achievementList.Sort(AchievementSort);

		return achievementList;
	}

	/// <summary>
	/// AchievementFilterEx with a further subtype filter.
	/// </summary>
	public List<_Achievement> AchievementFilterEx2(AchievementResetType resetType, AchievementType type, int subType)
	{
		List<_Achievement> achievementList = new List<_Achievement>();
		int level = 0;
		if (LoginData.user != null)
		{
			level = LoginData.user.level;
		}
		for (int i = 0; i < m_ProtoAchievementData.AchievementList.Count; ++i)
		{
			var tab = TableManager.GetAchievementByID(m_ProtoAchievementData.AchievementList[i].AchievementId, 0);
			if (tab == null)
			{
				continue;
			}

			if (tab.Level != -1 && level < tab.Level)
			{
				continue;
			}

			if (tab.UnlockHeroId != -1)
			{
				var heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(tab.UnlockHeroId);
				if (heroData == null || heroData.Unlocked == false)
				{
					continue;
				}
			}

			if (tab.ActivateHeroId != -1)
			{
				var heroData = GameManager.PlayerDataPool.PlayerHeroData.GetHero(tab.ActivateHeroId);
				if (heroData == null || heroData.Activate == false)
				{
					continue;
				}
			}

			if (tab.NeedFunction != -1 && !TutorialManager.IsFunctionUnlock(tab.NeedFunction))
			{
				continue;
			}

			if (tab.ResetType != (int)resetType)
			{
				continue;
			}

			if (type != AchievementType.Invalid && tab.AchievementType != (int)type)
			{
				continue;
			}

			// A subType of 0 or below matches every row; a positive value must equal
			// tab.AchievementSubType.
			if (subType > 0 && tab.AchievementSubType != subType)
			{
				continue;
			}
			//------------------------------------------------
			//识别qq微信 切换账号的任务
			if (tab.ClassId == (int)EAchievementClassId.QQ登录和微信登录)
			{
				if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen == false)
				{
					continue;
				}
				if (PlatformHelper.RetData != null)
				{
					if (PlatformHelper.RetData.platform == 2
						|| PlatformHelper.RetData.platform == 1)
					{
						//成就存在 --不花钱
					}
					else
					{
						continue;
					}
				}
			}
			//------------------------------------------------
			achievementList.Add(m_ProtoAchievementData.AchievementList[i]);
		}

		// 排序
		achievementList.Sort(AchievementSort);

		return achievementList;
	}

	/// <summary>
	/// Comparison used by List.Sort. An entry that is null or has id -1 on the left returns 1 and
	/// on the right returns -1, so such entries sink to the end. The left side is checked first, so
	/// two such entries still return 1. Equal statuses are ordered first by the ranking class, then
	/// by progress for two Reward entries, then by id. Different statuses fall through to the
	/// ranking rules and then the status order.
	/// </summary>
	public static int AchievementSort(_Achievement left, _Achievement right)
	{
		if (left == null || left.AchievementId == -1)
		{
			return 1;
		}
		if (right == null || right.AchievementId == -1)
		{
			return -1;
		}
		// 如果状态相同,则按照大类型
		if (left.CurStatus == right.CurStatus)
		{
            // With equal statuses, a ranking-class entry (EAchievementClassId.排名任务) goes before
            // any other, and two ranking entries order by ascending id. If either table row is
            // missing, this step is skipped.
            var l = Games.Table.TableManager.GetAchievementByID(left.AchievementId, 0);
            var r = Games.Table.TableManager.GetAchievementByID(right.AchievementId, 0);
            if (l != null && r != null)
            {
                //对单纯排名的任务系统优先级进行调整
                if (l.ClassId == (int)EAchievementClassId.排名任务)
                {
                    if (r.ClassId == (int)EAchievementClassId.排名任务)
                    {
                        if (left.AchievementId < right.AchievementId)
                        {
                            return -1;
                        }
                        if (left.AchievementId > right.AchievementId)
                        {
                            return 1;
                        }
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else if (r.ClassId == (int)EAchievementClassId.排名任务)
                {
                    return 1;
                }
            }
            //更改任务系统的优先级  1.累积强化 优先级  已达到
            if (left.CurStatus == (int)EAchievementType.Reward && right.CurStatus == (int)EAchievementType.Reward)
            {
                // Example: 8/10 (0.8) against 3/10 (0.3) returns -1, putting the left entry first.
                // Equal fractions fall back to ascending id.
                if (GetAchievementProgress(left) > GetAchievementProgress(right))
                {
                    return -1;
                }else if (GetAchievementProgress(left) < GetAchievementProgress(right))
                {
                    return 1;
                }
				if (left.AchievementId < right.AchievementId)
				{
					return -1;
				}
				if (left.AchievementId > right.AchievementId)
				{
					return 1;
				}
				return 0;
			}

			if (left.AchievementId < right.AchievementId)
			{
				return -1;
			}
			if (left.AchievementId > right.AchievementId)
			{
				return 1;
			}
			return 0;
		}

		// 不同状态按照 待领取--未开始--已完成
		{
			// Statuses differ here, so the ranking rule applies only to ranking entries whose
			// status is Accept or Reward.
			var l = Games.Table.TableManager.GetAchievementByID(left.AchievementId, 0);
			var r = Games.Table.TableManager.GetAchievementByID(right.AchievementId, 0);
			if (l != null && r != null)
			{
				//对单纯排名的任务系统优先级进行调整
				if (l.ClassId == (int)EAchievementClassId.排名任务)
				{
					// A left ranking entry in Accept or Reward goes first. The exception is a
					// right ranking entry also in Accept or Reward, in which case the two order by
					// id.
					if ((left.CurStatus == (int)EAchievementType.Accept || left.CurStatus == (int)EAchievementType.Reward))
					{
						if (r.ClassId == (int)EAchievementClassId.排名任务)
						{
							if ((right.CurStatus == (int)EAchievementType.Accept || right.CurStatus == (int)EAchievementType.Reward))
							{
								if (left.AchievementId < right.AchievementId)
								{
									return -1;
								}
								if (left.AchievementId > right.AchievementId)
								{
									return 1;
								}
								return 0;
							}
							return -1;
						}
						else
						{
							return -1;
						}
					}

				}
				// Reached when the left entry is not a ranking entry in Accept or Reward; a right
				// ranking entry in one of those statuses then goes first.
				if (r.ClassId == (int)EAchievementClassId.排名任务)
				{
					if ((right.CurStatus == (int)EAchievementType.Accept || right.CurStatus == (int)EAchievementType.Reward))
					{
						return 1;
					}

				}
			}
		}

		// The remaining order is Done, then Reward, then Accept. Two different statuses outside
		// these three compare equal.
		if (left.CurStatus == (int)EAchievementType.Done)
		{
			return -1;
		}
		if (right.CurStatus == (int)EAchievementType.Done)
		{
			return 1;
		}

		if (left.CurStatus == (int)EAchievementType.Reward)
		{
			return -1;
		}
		if (right.CurStatus == (int)EAchievementType.Reward)
		{
			return 1;
		}

		if (left.CurStatus == (int)EAchievementType.Accept)
		{
			return -1;
		}
		if (right.CurStatus == (int)EAchievementType.Accept)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Reads the target value from the table row with GetNeedParambyIndex. The parameter slot is
	/// chosen by ClassId: 升级任务, 累积活跃度, 累积完成副本 and 水晶商店累积次数 read Param2, and every other listed
	/// class reads Param1. A class not listed reads raw index 0. A null entry, id -1 or a missing
	/// row gives 0, which GetAchievementProgress treats as no progress.
	/// </summary>
	public static int GetAchievementNeedProgress(_Achievement achievement)
	{
		if( achievement == null || achievement.AchievementId == -1 )
		{
			return 0;
		}
		var tab = TableManager.GetAchievementByID(achievement.AchievementId, 0);
		if (tab == null)
		{
			return 0;
		}
        if (tab.ClassId == (int)EAchievementClassId.完成副本任务)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
        else if (tab.ClassId == (int)EAchievementClassId.升级任务)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param2);
		}
		else if (tab.ClassId == (int)EAchievementClassId.培养英雄)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}		
		else if (tab.ClassId == (int)EAchievementClassId.点击活跃度)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.累计刷NPC任务)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.执行日常任务)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积战斗胜利)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积活跃度)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param2);
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积完成副本)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param2);
		}
		else if (tab.ClassId == (int)EAchievementClassId.日常活动参与)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.日常活动达成目标值)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.点击成就)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.日常任务获取体力)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.时间段领取奖励)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积强化次数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.装备去重复)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.单个英雄成就组成)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.英雄等级解锁)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if(tab.ClassId == (int)EAchievementClassId.点击狩魔任务)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
        }
		else if (tab.ClassId == (int)EAchievementClassId.点击狩魔任务父类任务)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.打造装备)//强化装备
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.连续完成终極魔塔副本)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.完成终極魔塔副本最高层)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.男爵的贪婪累积次数)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.水晶商店累积次数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param2);
		}
		else if (tab.ClassId == (int)EAchievementClassId.悬赏任务累积次数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.英雄碎片累计获得个数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.挑战勇者大陆boss数量)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.派遣多次获取)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.派遣排行榜类的成就内容)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.累计开启宝箱个数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.矿洞镇压妖魔次数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.矿洞累计镇压时长)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if(tab.ClassId == (int)EAchievementClassId.指定宠物获得次数)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
        else if (tab.ClassId == (int)EAchievementClassId.宠物组合一组)
        {
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.指定宠物转生累计次数)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.多个宠物组合一起转生)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}

		else if (tab.ClassId == (int)EAchievementClassId.遠征累積通過關卡)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}
		else if (tab.ClassId == (int)EAchievementClassId.QQ登录和微信登录)
		{
			return tab.GetNeedParambyIndex((int)EAchievementParam.Param1);
		}

		return tab.GetNeedParambyIndex(0);
	}

	/// <summary>
	/// Returns ProgressParam when the message carries it, otherwise 0. Every branch returns that
	/// same expression as the final fallback except 完成副本任务, so the table row matters only for that
	/// class. A null entry, id -1 or a missing row returns 0.
	/// </summary>
	public static int GetAchievementCurProgress(_Achievement achievement)
	{
		if( achievement == null || achievement.AchievementId == -1 )
		{
			return 0;
		}
		var tab = TableManager.GetAchievementByID(achievement.AchievementId, 0);
		if (tab == null)
		{
			return 0;
		}

        if (tab.ClassId == (int)EAchievementClassId.完成副本任务)
        {
			// This class alone defaults to 1 when the progress field is absent.
			return achievement.has_ProgressParam ? achievement.ProgressParam : 1;
		}
        else if (tab.ClassId == (int)EAchievementClassId.升级任务)
        {
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.培养英雄)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.点击活跃度)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.累计刷NPC任务)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.执行日常任务)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积战斗胜利)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积活跃度)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积完成副本)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.日常活动参与)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.日常活动达成目标值)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.点击成就)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.日常任务获取体力)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.时间段领取奖励)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.累积强化次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.装备去重复)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.单个英雄成就组成)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.英雄等级解锁)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.点击狩魔任务)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.点击狩魔任务父类任务)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		} 
		else if (tab.ClassId == (int)EAchievementClassId.打造装备)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.连续完成终極魔塔副本)
        {
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.完成终極魔塔副本最高层)
        {
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.男爵的贪婪累积次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.水晶商店累积次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.悬赏任务累积次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.英雄碎片累计获得个数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.挑战勇者大陆boss数量)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.派遣多次获取)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.派遣排行榜类的成就内容)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.累计开启宝箱个数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.矿洞镇压妖魔次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.矿洞累计镇压时长)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.指定宠物获得次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.宠物组合一组)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.指定宠物转生累计次数)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.多个宠物组合一起转生)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}

		else if (tab.ClassId == (int)EAchievementClassId.遠征累積通過關卡)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}
		else if (tab.ClassId == (int)EAchievementClassId.QQ登录和微信登录)
		{
			return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
		}

		return achievement.has_ProgressParam ? achievement.ProgressParam : 0;
	}

	/// <summary>
	/// The fraction is current over needed as a float. A need of 0 or below returns 0, which avoids
	/// dividing by zero. Example: 3 of 5 gives 0.6. The result is not clamped, so progress above
	/// the need gives more than 1.
	/// </summary>
	public static float GetAchievementProgress(_Achievement achievement)
	{
		int needProgress = GetAchievementNeedProgress(achievement);
		if (needProgress <= 0)
		{
			return 0;
		}
		int curProgress = GetAchievementCurProgress(achievement);
		return (float)curProgress / (float)needProgress;
	}

	/// <summary>
	/// Day, Week and Ever each map to a localized string by dictionary id; any other value gives an
	/// empty string.
	/// </summary>
	public static string GetAchievementResetTypeName(int type)
	{		
		if (type == (int)AchievementResetType.Day)
		{
			return StrDictionary.GetDicByID(5905);
		}
		else if (type == (int)AchievementResetType.Week)
		{
			return StrDictionary.GetDicByID(5906);
		}
        else if (type == (int)AchievementResetType.Ever)
        {
			return StrDictionary.GetDicByID(6318);
        }
		return string.Empty;
	}

	/// <summary>
	/// Sums tab.Point over entries whose table row has this reset type. For Ever only status Ok
	/// counts; for other types Done or Ok counts. Example: Day entries worth 10 (Done), 20 (Ok) and
	/// 30 (Accept) give 30.
	/// </summary>
	public int GetAchievementPoint(int type)
	{
		int pointsN = 0;
		for (int i = 0; i < m_ProtoAchievementData.AchievementList.Count; i++)
		{
			if (type == (int)AchievementResetType.Ever)
			{
				if (m_ProtoAchievementData.AchievementList[i].CurStatus != (int)EAchievementType.Ok)
				{
					continue;
				}
			}
			else
			{
				if (m_ProtoAchievementData.AchievementList[i].CurStatus != (int)EAchievementType.Done
					&& m_ProtoAchievementData.AchievementList[i].CurStatus != (int)EAchievementType.Ok)
				{
					continue;
				}
			}

			var tab = TableManager.GetAchievementByID(m_ProtoAchievementData.AchievementList[i].AchievementId, 0);
			if (tab == null)
			{
				continue;
			}

			if (tab.ResetType != type)
			{
				continue;
			}

			pointsN += tab.Point;
		}

		return pointsN;
	}

	public bool IsReceivePhaseAward(int phaseID)
	{
		// A null claimed list reads as "not claimed", which lets DialogAvailable report the phase
		// as claimable.
		if (m_ProtoAchievementData == null || m_ProtoAchievementData.PhaseAwardTake == null)
		{
			return false;
		}

		return m_ProtoAchievementData.PhaseAwardTake.Contains(phaseID);
	}

	/// <summary>
	/// Exploit from the message, cast to int; 0 when no message is held.
	/// </summary>
	public int GetLeftExploit()
	{
		if (m_ProtoAchievementData == null)
		{
			return 0;
		}

		return (int)m_ProtoAchievementData.Exploit;
	}

	/// <summary>
	/// Replaces the whole message with the packet's. Unlike the update and phase handlers, nothing
	/// is notified here. Later filters, updates and phase packets all work on this new object.
	/// </summary>
	public void HandlePacket(GC_ACHIEVEMENT_SYNC packet)
	{
		if (packet == null)
		{
			return;
		}
        m_ProtoAchievementData = packet.AchievementData;
    }

	/// <summary>
	/// Merges per entry: each incoming entry replaces the stored entry with the same id. An
	/// incoming id that is not stored is ignored, not appended, so a sync must come first. Exploit
	/// is overwritten only when the packet sets it.
	/// </summary>
	public void HandlePacket(GC_ACHIEVEMENT_UPDATE packet)
	{
		if (packet == null)
		{
			return;
		}

		for (int i = 0; i < packet.AchievementList.Count; ++i)
		{
			for (int j = 0; j < m_ProtoAchievementData.AchievementList.Count; ++j)
			{
				if (m_ProtoAchievementData.AchievementList[j].AchievementId == packet.AchievementList[i].AchievementId)
				{
					m_ProtoAchievementData.AchievementList[j] = packet.AchievementList[i];
					break;
				}
			}
		}

		if (packet.has_Exploit)
		{
			m_ProtoAchievementData.Exploit = packet.Exploit;
		}

		// The refresh runs after the merge so the controllers and red points read the new state;
		// each null check skips UI that is not loaded.
		if (AchievementController.Instance != null)
		{
			AchievementController.Instance.HandleAchievementUpdate();
		}
		if (MissionController.Instance != null)
		{
			MissionController.Instance.HandleAchievementUpdate();
		}
		if (MainUI.Ins != null)
		{
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Achievement);
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mission);
		}
	}

	/// <summary>
	/// Replaces the claimed-phase list outright rather than adding to it, so a null or empty packet
	/// list leaves no phase claimed.
	/// </summary>
	public void HandlePacket(GC_ACHIEVEMENT_PHASE packet)
	{
		if (packet == null)
		{
			return;
		}

		if (m_ProtoAchievementData.PhaseAwardTake == null)
		{
			m_ProtoAchievementData.PhaseAwardTake = new List<int>();
		}

		m_ProtoAchievementData.PhaseAwardTake.Clear();
		if (packet.PhaseAwardTake != null && packet.PhaseAwardTake.Count > 0)
		{
			m_ProtoAchievementData.PhaseAwardTake.AddRange(packet.PhaseAwardTake);
		}

		// The refresh runs after the list is rebuilt, since DialogAvailable and the red points
		// read PhaseAwardTake.
		if (AchievementController.Instance != null)
		{
			AchievementController.Instance.HandleAchievementPhase();
		}
		if (MissionController.Instance != null)
		{
			MissionController.Instance.HandleAchievementPhase();
		}
		if (MainUI.Ins != null)
		{
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Achievement);
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mission);
		}
	}

	/// <summary>
	/// Returns the live message itself, so callers that change it change this object's state.
	/// </summary>
	public _AchievementData ProtoAchievementData
	{
		get
		{
			return m_ProtoAchievementData;
		}
	}
	#endregion

	#region 私有成员
	/// <summary>
	/// Starts as an empty message until a sync packet supplies the server's.
	/// </summary>
	private _AchievementData m_ProtoAchievementData = new _AchievementData();
	#endregion
}
