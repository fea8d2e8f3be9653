/*
 * Table-driven activity entry whose schedule comes from the activity simple row referenced by its
 * activity row's Param. It is visible to heroes at or above the row's level during either the
 * preparation window or the running window. Its red point compares today's server day with the day
 * that ActivityManager.UpdateActivityOpenUIDay stored for the current phase.
 */
using System;
using Games;
using Games.Table;
using UnityEngine;
using UnityEngine.UI;
using Games.GlobeDefine;
using ProtobufPacket;
using OfflinePacket;
using Games.WorldMaps;
using Games.NewHandbook;

public class ActivitySimple : ActivityBase
{
    public ActivitySimple(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.SIMPLE;
    }

	public override bool CanShow()
	{
	    if (PlatformHelper.IsOpenAudit())
	    {
	        return false;
	    }

	    if (GameManager.PlayerDataPool == null)
		{
			return false;
		}

        if ( GameManager.PlayerDataPool.ActivityManager == null )
        {
            return false;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return false;
        }

		Tab_Activity activity = TableManager.GetActivityByID(ID, 0);
		if (activity == null)
		{
			return false;
		}
		
		Tab_ActivitySimple data = TableManager.GetActivitySimpleByID(activity.Param, 0);
		if (data == null)
		{
			return false;
		}
        
        // Level is compared against ReqLevel before the time windows, so a hero below that level
        // never sees the activity, even while it is running.
        if (GameManager.PlayerDataPool.PlayerHeroData.Level < data.ReqLevel)
        {
            return false;
        }

        if (IsPrepareing() ||
            IsDoing())
            return true;

        return false;
	}

    public override bool IsRedPointShow()
    {
        if (CanShow() == false)
        {
            return false;
        }

        int nToday = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        // The stored day is keyed by IsDoing, so moving from preparation to running raises the red
        // point again until the UI is opened in the new phase.
        if (nToday != PlayerPreferenceData.GetActivityOpenUITime(ID, IsDoing()))
        {
            return true;
        }

        return false;
    }

    public bool IsPrepareing()
    {
        Tab_Activity activity = TableManager.GetActivityByID(ID, 0);
        if (activity == null)
        {
            return false;
        }

        Tab_ActivitySimple data = TableManager.GetActivitySimpleByID(activity.Param, 0);
        if (data == null)
        {
            return false;
        }

        DateTime tPre = Utils.GetFormatDateTime(data.PreBeginDate, data.PreBeginHour);
        DateTime tNow = Utils.GetServerDateTime();
        DateTime tStart = Utils.GetFormatDateTime(data.BeginDate, data.BeginHour);

        // The windows are half-open. With PreBegin 10:00, Begin 12:00 and End 18:00, at 11:00 the
        // activity is preparing. At 12:00 it is running rather than preparing. At 18:00 it is
        // neither, so CanShow turns false.
        if (tPre <= tNow &&
            tNow < tStart)
            return true;

        return false;
    }

    public bool IsDoing()
    {
        Tab_Activity activity = TableManager.GetActivityByID(ID, 0);
        if (activity == null)
        {
            return false;
        }

        Tab_ActivitySimple data = TableManager.GetActivitySimpleByID(activity.Param, 0);
        if (data == null)
        {
            return false;
        }

        DateTime tStart = Utils.GetFormatDateTime(data.BeginDate, data.BeginHour);
        DateTime tEnd = Utils.GetFormatDateTime(data.EndDate, data.EndHour);
        DateTime tNow = Utils.GetServerDateTime();
        
        if (tStart <= tNow && tNow < tEnd)
            return true;

        return false;
    }
}
