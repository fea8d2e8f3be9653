/*
 * Tracks progress in the monthly wine activity. Each wine row lists step ids, and each step lists
 * mission ids plus free and paid drop slots. Finished steps live in m_DoneWineSteps with per-slot
 * claim flags, the current step lives in m_doingWineStep with per-mission counts, and a flag
 * records the cellar purchase. The ReadMsg overloads rebuild or merge finished steps, mark one
 * slot claimed, or replace the current step. The query methods join this state with table rows to
 * give step status, wine unlock and completion, claimable rewards and red-point flags.
 */
using Games.Table;
using Games.Item;
using Games.GlobeDefine;
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games;

public class MonthWineMission
{
	public int	id;
	public int	doneNum;
}

/// <summary>
/// For finished steps, freeGotRewards and payGotRewards are claim flags whose index matches the
/// step row's free and paid drop slot index. For the current step, missions holds per-mission
/// progress.
/// </summary>
public class MonthWineStep
{
	public	int id;
	public	bool	isDone;
	public List<MonthWineMission> missions = new List<MonthWineMission> ();
	public List<bool>	freeGotRewards = new List<bool>();
	public List<bool>	payGotRewards = new List<bool>();
}

public class MonthWineDataManager
{
	public	List<Tab_MonthWine>	m_monthWines = new List<Tab_MonthWine> ();
	public	Dictionary<int, MonthWineStep>	m_DoneWineSteps = new Dictionary<int, MonthWineStep> ();
	public	MonthWineStep	m_doingWineStep = new MonthWineStep();
    /// <summary>
    /// Changed only by packets that carry the field. It decides whether paid drop slots count as
    /// claimable.
    /// </summary>
    bool m_isBoughtCellar = false;
    /// <summary>
    /// Raised when a packet shows newly finished missions. WatchNewDoneMission clears it, and a
    /// new-step packet overwrites it.
    /// </summary>
    private bool m_bNewDoneMission = false;

	public static MonthWineDataManager Inst
	{
		get {return GameManager.PlayerDataPool.MonthWineData;}
	}

	/// <summary>
	/// Rebuilds m_monthWines from the first row of each wine entry, sorted by ascending Id with
	/// null entries last.
	/// </summary>
	public void InitDatas()
	{
		m_monthWines.Clear ();

		foreach (KeyValuePair<int, List<Tab_MonthWine>> wine in TableManager.GetMonthWine ()) 
		{
			if (wine.Value != null && wine.Value.Count > 0) 
			{
				m_monthWines.Add (wine.Value [0]);
			}
		}

		m_monthWines.Sort (delegate(Tab_MonthWine a, Tab_MonthWine b) {
			if (a == null && b == null)
			{
				return 0;
			} else if (a == null)
			{
				return 1;
			} else if (b == null)
			{
				return -1;
			} else
			{
				if (a.Id < b.Id)
				{
					return -1;
				} else if (a.Id == b.Id)
				{
					return 0;
				} else
				{
					return 1;
				}
			}
	    });
	}

	/// <summary>
	/// Full sync. Finished steps are cleared and rebuilt, each listed step marked done with its
	/// claim flags copied as sent; entries without a step id are skipped. The cellar flag changes
	/// only when present. Current-step missions are replaced only when the id and count lists have
	/// equal length; otherwise the old list stays.
	/// </summary>
	public void ReadMsg(GC_MONTHWINE_ALLINFO pak)
	{
		m_DoneWineSteps.Clear();
        if(pak.has_isBoughtCellar)
        {
            m_isBoughtCellar = pak.isBoughtCellar;
        }
		foreach (MonthWineStepGotReward step in pak.stepGotRewards)
		{
			if (!step.has_stepId)
			{
				continue;
			}

			MonthWineStep stepInfo = null;

			if (!m_DoneWineSteps.ContainsKey (step.stepId))
			{
				stepInfo = new MonthWineStep ();
			} else
			{
				stepInfo = m_DoneWineSteps [step.stepId];
			}

			if (stepInfo == null)
			{
				continue;
			}

			stepInfo.id = step.stepId;
			stepInfo.isDone = true;

			stepInfo.freeGotRewards.Clear ();

			foreach (bool freeInfo in step.freeGotRewards)
			{
				stepInfo.freeGotRewards.Add (freeInfo);
			}

			stepInfo.payGotRewards.Clear ();

			foreach (bool payInfo in step.payGotRewards)
			{
                stepInfo.payGotRewards.Add (payInfo);
			}

			m_DoneWineSteps [stepInfo.id] = stepInfo;
		}

		if (pak.has_currStepMission)
		{
			MonthWineStepMission currMission = pak.currStepMission;

			if (currMission.has_stepId)
			{
				m_doingWineStep.id = currMission.stepId;
			}

			if (currMission.missionIds.Count == currMission.executedNums.Count)
			{
				m_doingWineStep.missions.Clear();

				for(int i = 0; i != currMission.missionIds.Count; ++i)
				{
					MonthWineMission mission = new MonthWineMission();
					mission.id = currMission.missionIds[i];
					mission.doneNum = currMission.executedNums[i];
					m_doingWineStep.missions.Add (mission);
				}
			}
		}
	}

    /// <summary>
    /// Merge update. It works like the full sync but without clearing, so listed steps are added or
    /// overwritten and the rest remain.
    /// </summary>
    public void ReadMsg(GC_MONTHWINE_CHANGEINFO pak)
    {
        if (pak.has_isBoughtCellar)
        {
            m_isBoughtCellar = pak.isBoughtCellar;
        }
        foreach (MonthWineStepGotReward step in pak.stepGotRewards)
        {
            if (!step.has_stepId)
            {
                continue;
            }

            MonthWineStep stepInfo = null;

            if (!m_DoneWineSteps.ContainsKey(step.stepId))
            {
                stepInfo = new MonthWineStep();
            }
            else
            {
                stepInfo = m_DoneWineSteps[step.stepId];
            }

            if (stepInfo == null)
            {
                continue;
            }

            stepInfo.id = step.stepId;
            stepInfo.isDone = true;

            stepInfo.freeGotRewards.Clear();

            foreach (bool freeInfo in step.freeGotRewards)
            {
                stepInfo.freeGotRewards.Add (freeInfo);
            }

            stepInfo.payGotRewards.Clear();

            foreach (bool payInfo in step.payGotRewards)
            {
                stepInfo.payGotRewards.Add (payInfo);
            }

            m_DoneWineSteps[stepInfo.id] = stepInfo;
        }

        if (pak.has_currStepMission)
        {
            // Evaluated before the current step is overwritten, because IsHaveDoneMission compares
            // the packet with the stored progress. Using |= keeps an earlier unseen flag set.
            m_bNewDoneMission |= IsHaveDoneMission(pak.currStepMission);

            MonthWineStepMission currMission = pak.currStepMission;

            if (currMission.has_stepId)
            {
                m_doingWineStep.id = currMission.stepId;
            }

            if (currMission.missionIds.Count == currMission.executedNums.Count)
            {
                m_doingWineStep.missions.Clear();

                for (int i = 0; i != currMission.missionIds.Count; ++i)
                {
                    MonthWineMission mission = new MonthWineMission();
                    mission.id = currMission.missionIds[i];
                    mission.doneNum = currMission.executedNums[i];
                    m_doingWineStep.missions.Add (mission);
                }
            }
        }
    }

    /// <summary>
    /// Marks one slot claimed. The packet is ignored unless it carries isGot and stepId with isGot
    /// true, the index is non-negative and within the chosen list, and the step is already
    /// finished. IsFree picks the free list; otherwise the paid list is used.
    /// </summary>
    public void ReadMsg(GC_MONTHWINE_GETREWARD pak)
    {
        if(!pak.has_isGot || !pak.has_stepId || !pak.isGot)
        {
            return;
        }
        int index = pak.index;
        if(index < 0)
        {
            return;
        }
        int stepId = pak.stepId;
        if(!m_DoneWineSteps.ContainsKey(stepId))
        {
            return;
        }
        MonthWineStep stepData = m_DoneWineSteps[stepId];
        if(stepData == null)
        {
            return;
        }
        if(pak.IsFree)
        {
            if(index >= stepData.freeGotRewards.Count)
            {
                return;
            }
            stepData.freeGotRewards[index] = true;
        } else
        {
            if (index >= stepData.payGotRewards.Count)
            {
                return;
            }
            stepData.payGotRewards[index] = true;
        }
    }

	/// <summary>
	/// Replaces the current step. The wine id is read before and after the change. If it differs,
	/// the previous wine goes to the play page, or into its static field when no page instance
	/// exists. The new-mission flag is assigned here rather than combined, so an earlier flag is
	/// dropped.
	/// </summary>
	public void ReadMsg(GC_MONTHWINE_NEWSTEP pak)
    {
        // Holds the wine id from GetCurWineId, not a step id.
        int oldStepId = GetCurWineId();

        m_bNewDoneMission = IsHaveDoneMission(pak.currStepMission);

        MonthWineStepMission currMission = pak.currStepMission;
        if (currMission.has_stepId)
        {
            m_doingWineStep.id = currMission.stepId;
        }

        if (currMission.missionIds.Count == currMission.executedNums.Count)
        {
            m_doingWineStep.missions.Clear();

            for (int i = 0; i != currMission.missionIds.Count; ++i)
            {
                MonthWineMission mission = new MonthWineMission();
                mission.id = currMission.missionIds[i];
                mission.doneNum = currMission.executedNums[i];
                m_doingWineStep.missions.Add (mission);
            }
        }

        int curStepId = GetCurWineId();
        if(curStepId != oldStepId)
        {
            if(MonthWinePlayPage.Instance != null)
            {
                MonthWinePlayPage.Instance.ShowSuccessWineId(oldStepId);
            } else
            {
                MonthWinePlayPage.m_SuccessWineId = oldStepId;
            }
        }
    }

	public MonthWineStepStatus GetStepStatus(int stepId)
	{
		if (m_DoneWineSteps.ContainsKey (stepId))
		{
			return MonthWineStepStatus.Done;
		}

		if (stepId == m_doingWineStep.id && !m_doingWineStep.isDone)
		{
			return MonthWineStepStatus.Doing;
		}

		return MonthWineStepStatus.ToDo;
	}

	/// <summary>
	/// Picks month, day and hour from the numeral config times by digit position. Dividing by 10^8,
	/// 10^6 and 10^4 and keeping two digits takes the pairs eight, six and four places from the
	/// right, and the lowest four digits are dropped.
	/// </summary>
	public string GetActivityOpenTime()
	{
		long beginTime = GlobeVar._GameConfig.m_MonthWineBeginTime;
		int beginMon = (int)(beginTime / 100000000 % 100);
		int beginDay = (int)(beginTime / 1000000 % 100);
		int beginHour = (int)(beginTime / 10000 % 100);

		long endTime = GlobeVar._GameConfig.m_MonthWineEndTime;
		int endMon = (int)(endTime / 100000000 % 100);
		int endDay = (int)(endTime / 1000000 % 100);
		int endHour = (int)(endTime / 10000 % 100);

		return StrDictionary.GetClientDictionaryString("#{8748}", beginMon, beginDay, beginHour, endMon, endDay, endHour);
 	}

	/// <summary>
	/// Returns the first row for the wine id, or null when the table has none.
	/// </summary>
	public Tab_MonthWine GetWine(int wineId)
	{
		List<Tab_MonthWine> wineInfo = TableManager.GetMonthWineByID (wineId);

		if (wineInfo != null && wineInfo.Count != 0)
		{
			return wineInfo [0];
		}
		return null;
	}

	/// <summary>
	/// A wine counts as unlocked once any of its non -1 step slots is Doing or Done.
	/// </summary>
	public bool IsWineUnlock(int wineId)
	{
		Tab_MonthWine wineInfo = GetWine (wineId);

		if (wineInfo == null)
		{
			return false;
		}

		for (int i = 0; i < wineInfo.getStepCount() ; ++i)
        {
            int stepId = wineInfo.GetStepbyIndex(i);
            if (stepId != -1)
            {
			    MonthWineStepStatus status = GetStepStatus (stepId);
			    if (status != MonthWineStepStatus.ToDo) 
			    {
				    return true;
			    }
            }
		}
		return false;
	}

    /// <summary>
    /// Returns true when every non -1 step slot is Done. A missing row gives false, while a row
    /// whose slots are all -1 gives true.
    /// </summary>
    public bool IsWineFinish(int wineId)
    {
        Tab_MonthWine wineInfo = GetWine (wineId);

        if (wineInfo == null)
        {
            return false;
        }

        for (int i = 0; i < wineInfo.getStepCount() ; ++i)
        {
            int stepId = wineInfo.GetStepbyIndex(i);
            if (stepId == -1)
            {
                continue;
            }
            MonthWineStepStatus status = GetStepStatus (stepId);
            if (status != MonthWineStepStatus.Done) 
            {
                return false;
            }
        }
        return true;
    }

	public Tab_MonthWineStep GetWineStep(int stepId)
	{
		return TableManager.GetMonthWineStepByID (stepId, 0);
	}

	public Tab_MonthWineStepDesc GetWineStepDesc(int stepId)
	{
		Tab_MonthWineStep step = GetWineStep (stepId);

		if (step != null)
		{
			return TableManager.GetMonthWineStepDescByID (step.DescId, 0);
		}

		return null;
	}

	/// <summary>
	/// The loop covers every mission slot of the step, skipping empty (-1) slots.
	/// </summary>
	public Dictionary<int, Tab_MonthWineMission> GetWineStepMissions(int stepId)
    {
        // Always returns a dictionary, which is empty when the step row is missing. A repeated
        // mission id is stored once, and each value is the mission lookup result as is.
        Dictionary<int, Tab_MonthWineMission> stepMissions = new Dictionary<int, Tab_MonthWineMission>();

        Tab_MonthWineStep step = GetWineStep(stepId);
        if(step != null)
        {
            for (int i = 0; i < step.getMissionCount(); i++)
            {
                int missionId = step.GetMissionbyIndex(i);
                if (missionId == -1)
                {
                    continue;
                }

                if (!stepMissions.ContainsKey(missionId))
                {
                    stepMissions.Add(missionId, TableManager.GetMonthWineMissionByID(missionId, 0));
                }
            }
        }

        return stepMissions;
    }

	public bool IsBuyCellar()
	{
		return m_isBoughtCellar;
	}

	/// <summary>
	/// nWineId defaults to -1 and is passed straight to GetHaveCanGetRewardStepId, which applies
	/// the wine filter.
	/// </summary>
	public bool IsHaveCanGetReward(int nWineId = -1)
	{
		return GetHaveCanGetRewardStepId(nWineId) != -1;
	}

	/// <summary>
	/// Scans wines in table enumeration order and reports the first wine that has a claimable step,
	/// together with that step. Both outputs stay -1 when none is found.
	/// </summary>
	public bool IsHaveCanGetReward(out int nResultWineId, out int nResultStepId)
	{
		nResultWineId = -1;
		nResultStepId = -1;

		foreach(KeyValuePair<int, List<Tab_MonthWine>> wine in TableManager.GetMonthWine ())
		{
			if (wine.Value == null || wine.Value.Count < 1)
			{
				continue;
			}
			
			Tab_MonthWine wineInfo = wine.Value [0];
			if (wineInfo == null)
			{
				continue;
			}
			int nHaveCanGetStep = GetHaveCanGetRewardStepId(wineInfo.Id);
			if (nHaveCanGetStep != -1)
			{
				nResultWineId = wineInfo.Id;
				nResultStepId = nHaveCanGetStep;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Returns the table Id of the first finished step with an unclaimed slot, or -1. When the wine
	/// lookup gives a row, only that wine's steps are checked; otherwise every finished step is. A
	/// slot counts when its drop id is not -1 and its flag is false, and paid slots count only
	/// after the cellar is bought. Each loop stops at the shorter of slot count and flag count.
	/// </summary>
	public int GetHaveCanGetRewardStepId(int nWineId = -1)
	{
		Tab_MonthWine	wineInfo = TableManager.GetMonthWineByID(nWineId, 0);

		foreach(KeyValuePair<int, MonthWineStep> ste in m_DoneWineSteps)
		{
			if (wineInfo != null) 
			{
				bool bIsInWineStep = false;

				for (int i = 0; i < wineInfo.getStepCount(); ++i)
				{
					if (ste.Key == wineInfo.GetStepbyIndex(i))
					{
						bIsInWineStep = true;
						break;
					}
				}

				if (!bIsInWineStep)
				{
					continue;
				}
			}

			Tab_MonthWineStep stepInfo = GetWineStep (ste.Key);
			MonthWineStep stepData = ste.Value;

			if (stepInfo == null || stepData == null)
			{
				continue;
			}

			for (int i = 0; i < stepInfo.getFreeDropIdCount() && i < stepData.freeGotRewards.Count; ++i)
			{
				if (stepInfo.GetFreeDropIdbyIndex (i) != -1 && !stepData.freeGotRewards[i])
				{
					return stepInfo.Id;
				}
			}

			if (m_isBoughtCellar)
			{
				for (int i = 0; i < stepInfo.getPayDropIdCount() && i < stepData.payGotRewards.Count; ++i)
				{
					if (stepInfo.GetPayDropIdbyIndex (i) != -1 && !stepData.payGotRewards[i])
					{
						return stepInfo.Id;
					}
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// This calls GetWineStepMissions to get the missions of the step being counted.
	/// </summary>
	public int GetStepDoneMissionCount(int stepId)
	{
        Dictionary<int, Tab_MonthWineMission> missions = GetWineStepMissions(stepId);
        if(missions == null)
        {
            return 0;
        }

		MonthWineStepStatus status = GetStepStatus (stepId);
		int retVal = 0;
        if (status == MonthWineStepStatus.Done)
        {
            retVal = missions.Count;
        }
        else if(status == MonthWineStepStatus.Doing)
        {
            List<MonthWineMission> missionDone = m_doingWineStep.missions;
			for(int i = 0; i != missionDone.Count; ++i)
            {
                int missionId = missionDone[i].id;
                if(!missions.ContainsKey(missionId)) 
                {
                    continue;
                }
                int missionNeedCount = (int) missions[missionId].GetNeedParambyIndex(0);
                if(missionDone[i].doneNum >= missionNeedCount)
                {
                    retVal++;
                }
            }
        }

        return retVal;
    }

    /// <summary>
    /// Compares a step-progress packet with stored progress. The packet's done count is taken only
    /// when the step's table mission count equals the packet's id count. For a different step, any
    /// done mission gives true; for the same step, more done than before gives true. Example:
    /// stored 1 done and a packet showing 2 gives true. A null packet gives false.
    /// </summary>
    private bool IsHaveDoneMission(MonthWineStepMission stepMission)
    {
        if (stepMission == null)
        {
            return false;
        }

        // Read first, since callers overwrite m_doingWineStep after this returns.
        int oldDoneCount = GetStepDoneMissionCount(m_doingWineStep.id);

        int stepId = stepMission.stepId;
        int doneMissionCount = 0;
        Tab_MonthWineStep step = GetWineStep(stepId);
        Dictionary<int, Tab_MonthWineMission> stepMissions = GetWineStepMissions(stepId);
        if (step != null && stepMissions != null && stepMissions.Count == stepMission.missionIds.Count)
        {
            for (int i = 0; i != stepMission.missionIds.Count && i < stepMission.executedNums.Count; ++i)
            {
                int missionId = stepMission.missionIds[i];
                if (stepMissions.ContainsKey(missionId))
                {
                    int missionNeedCount = (int) stepMissions[missionId].GetNeedParambyIndex(0);
                    int missionDoneCount = stepMission.executedNums[i];
                    if (missionDoneCount >= missionNeedCount)
                    {
                        doneMissionCount++;
                    }
                }
            }
        }
        if (stepId != m_doingWineStep.id && doneMissionCount > 0)
        {
            return true;
        }
        else if (stepId == m_doingWineStep.id && doneMissionCount > oldDoneCount)
        {
            return true;
        }

        return false;
    }

    public bool IsHaveNewDoneMission()
    {
        return m_bNewDoneMission;
    }

    public void WatchNewDoneMission()
    {
        m_bNewDoneMission = false;
    }

    /// <summary>
    /// Checks in order: unseen finished missions, any claimable reward in any wine, then the daily
    /// login reminder.
    /// </summary>
    public bool IsHaveRedPoint()
    {
        if (IsHaveNewDoneMission ())
        {
            return true;
        }
        if (IsHaveCanGetReward (-1))
        {
            return true;
        }
        if (IsShowLoginRed ())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// After the config switch, compares server time, converted to the same numeral form as the
    /// config values, with begin and end, both inclusive.
    /// </summary>
    public bool IsOpen()
    {
        if (!GlobeVar._GameConfig.m_MonthWineOpen)
        {
            return false;
        }

        System.DateTime serverTime = Utils.GetServerDateTime();
        long serverTimeL = Utils.DateToNumeralTime(serverTime);

        if (serverTimeL < GlobeVar._GameConfig.m_MonthWineBeginTime || serverTimeL > GlobeVar._GameConfig.m_MonthWineEndTime)
        {
            return false;
        }
        return true;
    }

	/// <summary>
	/// Returns the first wine, in table enumeration order, whose step list contains the current
	/// step id, or -1.
	/// </summary>
	public int GetCurWineId()
	{
		if (m_doingWineStep == null)
		{
			return -1;
		}
		foreach(KeyValuePair<int, List<Tab_MonthWine>> wine in TableManager.GetMonthWine ())
		{
			if (wine.Value == null || wine.Value.Count < 1)
			{
				continue;
			}

			Tab_MonthWine wineInfo = wine.Value [0];
			if (wineInfo == null)
			{
				continue;
			}
			for (int i = 0; i < wineInfo.getStepCount(); ++i)
			{
				if (wineInfo.GetStepbyIndex(i) == m_doingWineStep.id)
				{
					return wineInfo.Id;
				}
			}
		}
		return -1;
	}

    /// <summary>
    /// The reminder shows only while the activity is open and today's opened preference is not set.
    /// </summary>
    public bool IsShowLoginRed()
    {
        if (PlayerPreferenceData.ReadIsOpenMonthWineUIAtToday())
        {
            return false;
        }
        return IsOpen();
    }

	/// <summary>
	/// Returns true when a current-step mission has ClassId 110 and its need parameter 1 equals the
	/// given id.
	/// </summary>
	public bool IsNpcMiscDoing(int nNpcMiscId)
	{
		if (m_doingWineStep == null)
		{
			return false;
		}
		for (int i = 0; i < m_doingWineStep.missions.Count; i++)
		{
			Tab_MonthWineMission mission = TableManager.GetMonthWineMissionByID (m_doingWineStep.missions [i].id, 0);
			if (mission == null)
			{
				continue;
			}
			if (mission.ClassId != 110)
			{
				continue;
			}
			if (mission.GetNeedParambyIndex (1) == nNpcMiscId)
			{
				return true;
			}
		}
		return false;
	}

	public bool IsStepMissionFinish(int nStepId, int nMissionId)
	{
		MonthWineStepStatus	eStepStatus = GetStepStatus (nStepId);
		if (eStepStatus == MonthWineStepStatus.Done)
		{
			return true;
		} else if (eStepStatus == MonthWineStepStatus.ToDo)
		{
			return false;
		} else if (eStepStatus == MonthWineStepStatus.Doing)
		{
			Tab_MonthWineMission	missionInfo = TableManager.GetMonthWineMissionByID (nMissionId, 0);
			if (missionInfo == null)
			{
				return false;
			}
			for(int i = 0; i != m_doingWineStep.missions.Count; ++i)
            {
                MonthWineMission	missionDone = m_doingWineStep.missions [i];
				if (missionDone == null || missionDone.id != nMissionId)
				{
					continue;
				}
                if (missionInfo.GetNeedParambyIndex(0) > 0)
                {
				    return missionDone.doneNum >= missionInfo.GetNeedParambyIndex(0);
                }
			}
			return false;
		}

		return false;
	}
}
