/*
 * Builds and holds one activity object per configured activity, then answers visibility and red
 * point queries across them. RegisterAll must run first: it rebuilds the dictionary from the
 * activity table, choosing a subclass by each row's logic type. The query methods forward to each
 * object's CanShow and IsRedPointShow overrides and return false for ids that were never
 * registered. A separate step records, per activity and phase, the server day the UI was opened;
 * ActivitySimple compares against that value for its red point.
 */
using System;
using System.Collections.Generic;
using Table = Games.Table;
using Games.Operation;
using Games.Events;
using Games;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

public class ActivityManager
{
    /// <summary>
    /// Keyed by each created activity's ID. Only rows whose logic type maps to a subclass are
    /// present.
    /// </summary>
    private Dictionary<int, ActivityBase> m_Activities = new Dictionary<int, ActivityBase>();
    public Dictionary<int, ActivityBase> Activities { get { return m_Activities; } }

    public ActivityManager()
    {
    }

    public void RegisterAll()
    {
        // Clearing first makes RegisterAll repeatable: on a rebuild, activities removed from the
        // table or mapped to an unknown logic type disappear.
        m_Activities.Clear();

        foreach (KeyValuePair<int, List<Tab_Activity>> item in TableManager.GetActivity())
        {
            // Only the first row of each table entry is used. Entries with no rows or a null first
            // row are skipped.
            if (item.Value.Count <= 0 || item.Value[0] == null)
            {
                continue;
            }

            ActivityBase activity = CreateActivity(item.Value[0].Id, item.Value[0].LogicType);
            if (activity == null)
            {
                continue;
            }

            // Indexer assignment means a later entry with the same ID replaces an earlier one
            // instead of throwing.
            m_Activities[activity.ID] = activity;
        }
    }

    public ActivityBase GetActivity(int nId)
    {
        if (m_Activities.ContainsKey(nId))
        {
            return m_Activities[nId];
        }
        return null;
    }

    public bool CanOpen()
    {
        // Stops at the first activity that can show, so the result is true if any single
        // registered activity is visible. An empty dictionary gives false.
        foreach (KeyValuePair<int, ActivityBase> item in m_Activities)
        {
            if (item.Value != null && item.Value.CanShow())
            {
                return true;
            }
        }
        return false;
    }

    public bool IsRedDot()
    {
        // Applies the same any-match rule as CanOpen to red points. A hidden activity still counts
        // unless its own override checks visibility.
        foreach (KeyValuePair<int, ActivityBase> item in m_Activities)
        {
            if (item.Value != null && item.Value.IsRedPointShow())
            {
                return true;
            }
        }
        return false;
    }

    public bool IsActivityRedDot(int nId)
    {
        ActivityBase activity = GetActivity(nId);

        if (activity == null)
        {
            return false;
        }
        return activity.IsRedPointShow();
    }

    private ActivityBase CreateActivity(int nActID, int nLogicType)
    {
        // The table stores the logic type as an int. Values without a case fall to default and
        // return null, which RegisterAll skips.
        switch ((EActivityLogic)nLogicType)
        {
            case EActivityLogic.WEEKMONTH:
                return new ActivityRechargeCard(nActID);

            case EActivityLogic.LEVELUPGIFT:
                return new ActivityLevelAward(nActID);

            case EActivityLogic.GROWUPFOUNDATION:
                return new ActivityFund(nActID);

            case EActivityLogic.SIGNIN:
                return new ActivityDailySign(nActID);

            case EActivityLogic.EXCHANGESHOP:
                return new ActivityExchangeShop(nActID);

            case EActivityLogic.DAILY_CHARGE:
                return new ActivityDailyCharge(nActID);

            case EActivityLogic.LIMITEDTIME_REBATE:
                return new ActivityLimitedTimeRebate(nActID);

            case EActivityLogic.SIMPLE:
                return new ActivitySimple(nActID);
            case EActivityLogic.DAILYSIGN_GF:
                return new ActivityDailySignGF(nActID);
            case EActivityLogic.ATTENTION:
                return new ActivityAttention(nActID);

            case EActivityLogic.COUNTDOWNBAG:
                return new ActivityCountdownBag(nActID);

            case EActivityLogic.FRIENDASSIST:
                return new ActivityFriendAssist(nActID);

            case EActivityLogic.INVITATION:
                return new ActivityInvitation(nActID);

            case EActivityLogic.LOTTERY:
                return new ActivityLottery(nActID);

            case EActivityLogic.REPLACEMENT:
                return new ActivityReplacement(nActID);

            case EActivityLogic.SUBSCRIPTION:
                return new ActivitySubscription(nActID);
            case EActivityLogic.BLESSBAG:
                return new ActivityBlessBag(nActID);
            case EActivityLogic.CLOUDSUMMON:
                    return new ActivityCloudSummon(nActID);
            case EActivityLogic.RICHMAN:
                return new ActivityRichman(nActID);
            case EActivityLogic.FESTIVAL:
                return new ActivityFestival(nActID);
            case EActivityLogic.WELFARESHARE:
                    return new ActivityWelfareShare(nActID);
            case EActivityLogic.SUGARCRUISE:
                return new ActivitySugarCruise(nActID);
            case EActivityLogic.RECALL:
                    return new ReCallActivity(nActID);
            case EActivityLogic.REGRESSION:
                    return new ReGressionActivity(nActID);

            case EActivityLogic.PROTECTCARROT:
                return new ActivityProtectCarrot(nActID);
            case EActivityLogic.PUZZLED:
                return new ActivityPuzzledRedEnvelop(nActID);
			case EActivityLogic.MentorTask:
                return new ActivityMentorTask(nActID);
            
            default:
                return null;
        }
    }

    public void UpdateActivityOpenUIDay(int nId, bool bDoing)
    {
        // Example: if the stored day for this id and phase is yesterday's, the first call today
        // stores today's day and fires the UI delegate. Further calls on the same day change
        // nothing.
        int nToday = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        if (nToday != PlayerPreferenceData.GetActivityOpenUITime(nId, bDoing))
        {
            PlayerPreferenceData.SetActivityOpenUITime(nId, bDoing, nToday);
            if (UIDelegate.OnUpdateActivityOpenUIDay != null)
            {
                UIDelegate.OnUpdateActivityOpenUIDay();
            }
        }
    }

    public bool IsActivityOpen(int nId)
    {
        ActivityBase activity = GetActivity(nId);
        if (activity == null)
        {
            return false;
        }

        return activity.CanShow();
    }

}
