/*
 * Holds the player's limited-time rebate state (recharged amount, activity window, claimed and
 * unclaimed level lists) and answers UI checks about it. IsActivityTime builds on CanOpen, which
 * needs both the config switch and function unlock 86, and both red-point checks build on
 * IsActivityTime. A null level list is treated as nothing to show.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using System;
using System.Collections.Generic;

public class LimitedTimeRebateData
{
    public long LimitedTimeRebateAmt { get; set; }

    public long LimitedTimeRebateBeginTime { get; set; }

    public long LimitedTimeRebateEndTime { get; set; }

    public List<int> AlreadyGetAwardLevelList;
    public List<int> NotGetAwardLevelList;

    public LimitedTimeRebateData()
    {
    }

    public bool CanOpen()
    {
        if (!GlobeVar._GameConfig.IsLimitedTimeRebateOpen)
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock(86))
        {
            return false;
        }

        return true;
    }

    public bool IsActivityTime()
    {
        if (!CanOpen())
        {
            return false;
        }

        // A begin or end time of zero or less means the window was never set, so the activity
        // counts as closed before any date conversion.
        if (LimitedTimeRebateBeginTime <= 0 || LimitedTimeRebateEndTime <= 0)
        {
            return false;
        }

        var currTime = Utils.GetServerDateTime();
        var startTime = Utils.GetNumeralDateTime(LimitedTimeRebateBeginTime);
        var endTime = Utils.GetNumeralDateTime(LimitedTimeRebateEndTime);
        // The window is half-open: it is open exactly at the start time and closed exactly at the
        // end time.
        if (currTime >= startTime && currTime < endTime)
        {
            return true;
        }
        return false;
    }

    public bool IsShowRedPoint()
    {
        if (NotGetAwardLevelList == null)
        {
            return false;
        }

        if (!IsActivityTime())
        {
            return false;
        }

        int totalOpenLevel = TableManager.GetLimitedTimeRebate().Count;
        // The red point shows only while some levels are unclaimed, and no more of them than the
        // table has entries.
        if (NotGetAwardLevelList.Count > 0 && NotGetAwardLevelList.Count <= totalOpenLevel)
        {
            return true;
        }

        return false;
    }

    // 开启功能小红点
    public bool IsStartActivityRedPoint()
    {
        if (PlayerPreferenceData.LimitedTimeRebateFirstHit && IsActivityTime())
        {
            return true;
        }
        return false;
    }

    //当前等级
    public int GetCurrLevel()
    {
        if (AlreadyGetAwardLevelList == null)
        {
            return 1;
        }

        // Stays 1 if the table has no usable entries.
        int lastOpenId = 1;
        var configDict = TableManager.GetLimitedTimeRebate();
        foreach (var configKv in configDict)
        {
            if (configKv.Value == null || configKv.Value.Count <= 0)
            {
                continue;
            }

            var config = configKv.Value[0];
            if (config == null)
            {
                continue;
            }

            lastOpenId = config.Id;
            // The amount comes from the global player pool's instance, not this object. Example:
            // entries with MinSum 100, 300, 600 and ids 1, 2, 3, and an amount of 250, stop at id
            // 2; an amount of 700 ends on id 3.
            if (config.MinSum >= GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateAmt)
            {
                break;
            }
        }
        return lastOpenId;
    }
}
