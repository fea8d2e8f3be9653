/*
 * Tracks a cumulative recharge activity: the active activity Id, how many days were recharged, the
 * last recharge day and a bit mask of claimed rewards. HandlePacket copies these from the server.
 * GetAwardState and GetFinalAwardState turn them into a per-day state, and IsHaveAward checks them
 * against the activity's table row and date window.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;
using System;

public class DailyCharge
{
    public enum E_AwardState : int
    {
        Unlock = 0,  //未解锁
        Nomal,       //活动期间但未达成
        Get,         //可领取
        Gotton,      //已领取
    }

    /// <summary>
    /// Bit n marks day n's reward as claimed; bit 0 is the final reward.
    /// </summary>
    int m_nAwardFlag = 0;
    
    public  DailyCharge()
    {
        
    }

    /// <summary>
    /// Returns the key of the first table group, in enumeration order, whose first row is inside
    /// its date window, or -1 when the feature is off or locked.
    /// </summary>
    public int GetCurAcitivityId()
    {
        if (!GlobeVar._GameConfig.m_bIsActivityRechargeOpen)
        {
            return -1;
        }
        if (!TutorialManager.IsFunctionUnlock(100))
        {
            return -1;
        }
        foreach (KeyValuePair<int, List<Tab_ActivityRecharge>> t in TableManager.GetActivityRecharge())
        {
            if (t.Value == null || t.Value.Count <= 0 || t.Value[0] == null)
            {
                continue;
            }
            if (!IsActivityTime(t.Value[0]))
            {
                continue;
            }
            return t.Key;
        }
        return -1;
    }

    public bool IsActivityTime(int nID)
    {
        Tab_ActivityRecharge atb = TableManager.GetActivityRechargeByID(nID, 0);
        return IsActivityTime(atb);
    }

    #region  right
    /// <summary>
    /// The window is inclusive at both ends in day-number form; a negative BeginTime disables the
    /// row.
    /// </summary>
    public bool IsActivityTime(Tab_ActivityRecharge info)
    {
        if (info == null)
        {
            return false;
        }
        if (!GlobeVar._GameConfig.m_bIsActivityRechargeOpen)
        {
            return false;
        }
        DateTime now = Utils.GetServerDateTime();
        int today = Utils.DateToNumeralDay(now);
        if (info.BeginTime < 0)
        {
            return false;
        }
        if (today < info.BeginTime)
        {
            return false;
        }
        if (today > info.EndTime)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 礼包物品的领取状态
    /// 0,代表服务端发送完领取封包后的状态,内部置为已领取
    /// </summary>
    public E_AwardState GetAwardState(int nDayId)
    {
        // Day 0 or below means the final reward. For example, with RechargeDays 2, days 1 and 2
        // are Get unless claimed. Day 3 is Nomal only if no recharge has happened yet today, and
        // day 4 is Unlock.
        if (nDayId <= 0)
        {
            return GetFinalAwardState(false);
        }
        if (IsAwardFlag(nDayId))
        {
            return E_AwardState.Gotton;
        }
        if (RechargeDays >= nDayId)
        {
            return E_AwardState.Get;
        }
        if ((RechargeDays + 1) == nDayId)
        {
            int today = Utils.DateToNumeralDay(Utils.GetServerDateTime());
            if (LastRechargeDay < today)
            {
                return E_AwardState.Nomal;
            }
        }
        return E_AwardState.Unlock;
    }

    /// <summary>
    /// With bTips set, shows a notice when the reward is already claimed or when not enough days
    /// have been recharged.
    /// </summary>
    public E_AwardState GetFinalAwardState(bool bTips = false)
    {
        if (ActivityRechargeId <= -1)
        {
            return E_AwardState.Nomal;
        }
        if (IsAwardFlag(0))
        {
            if (bTips)
            {
                Utils.CenterNotice(7201);//已领取, #服务端提示
            }
            return E_AwardState.Gotton;
        }
        Tab_ActivityRecharge atb = TableManager.GetActivityRechargeByID(ActivityRechargeId, 0);
        if (atb == null)
        {
            return E_AwardState.Nomal;
        }
        // Claimable once recharged days reach the row's DayCount.
        if (RechargeDays >= atb.DayCount)
        {
            return E_AwardState.Get;
        }
        if (bTips)
        {
            Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{7668}", atb.DayCount));//活动礼包的领取需要累计充值$天，再接再历，#客户端提示
        }
        return E_AwardState.Nomal;
    }

    /// <summary>
    /// Each field is copied only when present, so a partial packet keeps the other stored values.
    /// </summary>
    public void HandlePacket(GC_ACTIVITY_RECHARGE packet)
	{
        if (packet == null)
        {
			return;
        }
        if (!packet.has_RechargeInfo)
        {
			return;
        }
        if (packet.RechargeInfo.has_ActivityRechargeId)
        {
            this.ActivityRechargeId = packet.RechargeInfo.ActivityRechargeId;
        }
        if (packet.RechargeInfo.has_RechargeDays)
        {
            this.RechargeDays = packet.RechargeInfo.RechargeDays;
        }
        if (packet.RechargeInfo.has_AwardFlag)
        {
            this.m_nAwardFlag  = packet.RechargeInfo.AwardFlag;
        }
        if (packet.RechargeInfo.has_LastRechargeDay)
        {
            this.LastRechargeDay  = packet.RechargeInfo.LastRechargeDay;
        }
	}

    public bool IsHaveAward()
    {
        if (!GlobeVar._GameConfig.m_bIsActivityRechargeOpen)
        {
            return false;
        }
        Tab_ActivityRecharge atb = TableManager.GetActivityRechargeByID(ActivityRechargeId, 0);
        if (atb == null)
        {
            return false;
        }
        DateTime now = Utils.GetServerDateTime();
        int today = Utils.DateToNumeralDay(now);
        if (today < atb.BeginTime || today > atb.EndTime)
        {
            return false;
        }
        // Days are numbered from 1, so the loop checks day i + 1.
        for (int i = 0; i < atb.DayCount; i++)
        {
            if (GetAwardState(i + 1) == E_AwardState.Get)
            {
                return true;
            }
        }
        if (GetFinalAwardState(false) == E_AwardState.Get)
        {
            return true;
        }
        return false;
    }

    #region properties
    public int ActivityRechargeId
    {
        get;
        set;
    }
    public int RechargeDays
    {
        get;
        set;
    }
    /// <summary>
    /// 上次充值 yyyyMMdd
    /// </summary>
    public int LastRechargeDay
    {
        get;
        set;
    }
    #endregion properties
    /// <summary>
    /// 从活动领取奖励状态的bit数组中读取当前状态
    /// </summary>
    public bool IsAwardFlag(int nDayId)
    {
        if (nDayId < 0)
        {
            return true;
        }
        // For example, a flag of 5 (binary 101) marks the final reward and day 2 as claimed.
        return ((m_nAwardFlag & (1 << nDayId)) > 0);
    }

    #endregion right
}
