/*
 * Decides whether extra-award periods are running and computes each period's concrete window for a
 * given day. IsAwardExtraOpen checks a Tab_AwardExtraOpen row's numeric begin/end range plus its
 * copy-scene open rule. GetAwardExtraValid applies the global switch and the unlock gate, then
 * returns the first open pair from a Tab_AwardExtra row. CalAwardExtraOpen narrows the table range
 * to the day's weekday hours, and ExtraRuleCeil uses it to cache its window.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.Table;

public class AwardExtraTool
{
    public static bool GetAwardExtraValid(int nAwardExtraId, out int nAwardExtraOpenId, out int nAwardExtraRuleId)
    {
        // Both outputs stay -1 whenever the method returns false.
        nAwardExtraOpenId = -1;
        nAwardExtraRuleId = -1;
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsExtraAwardOpen)
        {
            return false;
        }
        if (!TutorialManager.IsFunctionUnlock(E_Function.Function66_AwardExtra))
        {
            return false;
        }
        Tab_AwardExtra tabExtra = TableManager.GetAwardExtraByID(nAwardExtraId, 0);
        if (tabExtra == null)
        {
            return false;
        }
        DateTime curTime = Games.Utils.GetServerDateTime();
        // Returns the first index whose open and rule ids are both valid and whose open period is
        // active at server time; later matches are ignored.
        for(int i = 0; i < tabExtra.getAwardExtraOpenIdCount(); ++i)
        {
            if (tabExtra.GetAwardExtraOpenIdbyIndex(i) <= -1)
            {
                continue;
            }
            if (tabExtra.GetAwardExtraRuleIdbyIndex(i) <= -1)
            {
                continue;
            }
            if (!IsAwardExtraOpen(tabExtra.GetAwardExtraOpenIdbyIndex(i), curTime))
            {
                continue;
            }
            nAwardExtraOpenId = tabExtra.GetAwardExtraOpenIdbyIndex(i);
            nAwardExtraRuleId = tabExtra.GetAwardExtraRuleIdbyIndex(i);
            return true;
        }
        return false;
    }

    public static bool GetAwardExtraValid(int nAwardExtraId, ref List<int> listOpenId)
    {
        listOpenId.Clear();
        return false;
    }
        
    public static bool IsAwardExtraOpen(int nOpenId, DateTime dateTime)
    {
        Tab_AwardExtraOpen tabOpen = TableManager.GetAwardExtraOpenByID(nOpenId, 0);
        if (tabOpen == null)
        {
            return false;
        }
        long lStart = -1;
        long lEnd = -1;
        // Begin or end text that can't be parsed counts as closed.
        if (!Int64.TryParse(tabOpen.BeginData, out lStart))
        {
            return false;
        }
        if (!Int64.TryParse(tabOpen.EndDate, out lEnd))
        {
            return false;
        }
        long lTime = Games.Utils.DateToNumeralTime(dateTime);   // 预期类型： long int  现在时间

        // The range is half-open: the period is open at exactly lStart and closed at exactly lEnd.
        if (lTime < lStart || lTime >= lEnd)
        {
            return false;
        }
        if (!Games.Utils.IsCopySceneOpen(tabOpen.OpenRule))
        {
            return false;
        }
        return true;
    }

    public static bool CalAwardExtraOpen(int nOpenId, DateTime curDate, out DateTime startDate, out DateTime endDate)
    {
        // Every false return, and the negative weekday case below, leave both outputs equal to
        // curDate. That empty window is treated as closed by ExtraRuleCeil.CalOpen.
        startDate = curDate;
        endDate = curDate;
        Tab_AwardExtraOpen tabOpen = TableManager.GetAwardExtraOpenByID(nOpenId, 0);
        if (tabOpen == null)
        {
            return false;
        }
        long lStart = -1;
        long lEnd = -1;
        if (!Int64.TryParse(tabOpen.BeginData, out lStart))
        {
            return false;
        }
        if (!Int64.TryParse(tabOpen.EndDate, out lEnd))
        {
            return false;
        }

        Tab_CopySceneOpen copyOpenRow = TableManager.GetCopySceneOpenByID(tabOpen.OpenRule, 0);
        if(copyOpenRow == null)
        {
            return false;
        }
        // Weekday settings are indexed by DayOfWeek, so Sunday is index 0.
        int beginSetting = copyOpenRow.GetWeekBeginbyIndex((int)curDate.DayOfWeek);
        int endSetting = copyOpenRow.GetWeekEndbyIndex((int)curDate.DayOfWeek);
        if(beginSetting < 0 || endSetting < 0)
        {
            return true;
        }

        startDate = Games.Utils.GetNumeralDateTime(lStart);
        endDate = Games.Utils.GetNumeralDateTime(lEnd);

        // Settings are read as hour*100 + minute: 1930 gives 19:30, and 2400 gives hour 24, which
        // is the next midnight.
        int beginSettingHour = Mathf.Clamp(beginSetting / 100,0,24);
        int beginSettingMinute = Mathf.Clamp(beginSetting % 100,0,59);
        int endSettingHour = Mathf.Clamp(endSetting/100,0,24);
        int endSettingMinute = Mathf.Clamp(endSetting%100, 0,59);

        DateTime newStart = new DateTime(curDate.Year,curDate.Month,curDate.Day).AddHours(beginSettingHour).AddMinutes(beginSettingMinute);
        // The window starts at the later of the table start and today's start time.
        if(newStart > startDate)
        {
            startDate = newStart;
        }

        int additionalDay = 0;
        // For an end setting of 2400, counts the consecutive days from today whose begin setting
        // is 0 and adds that many days to the end.
        if(endSetting == 2400)
        {
            for(int i = 0;i < copyOpenRow.getWeekEndCount();++i)
            {
                int dayState = ((int)curDate.DayOfWeek + i) % 7;
                if(copyOpenRow.GetWeekBeginbyIndex(dayState) != 0)
                {
                    break;
                }
                endSetting = copyOpenRow.GetWeekEndbyIndex(dayState);
                ++additionalDay;
            }        
        }
        // When the count reaches 7, no daily end is applied and endDate stays the table end;
        // otherwise the end becomes the earlier of the table end and the computed one.
        if(additionalDay != 7)
        {
            DateTime newEnd = new DateTime(curDate.Year, curDate.Month, curDate.Day).AddHours(endSettingHour).AddMinutes(endSettingMinute);
            newEnd = newEnd.AddDays(additionalDay);
            if(newEnd < endDate)
            {
                endDate = newEnd;
            }
        }
        return true;
    }
}
