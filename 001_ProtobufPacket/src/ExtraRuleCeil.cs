/*
 * Holds one open/rule pair of an extra award and caches that pair's window for the current day.
 * Init loads both table rows and forces an Update. Later Updates recompute the window through
 * AwardExtraTool.CalAwardExtraOpen only on the first call of a new calendar day; otherwise they
 * just re-test IsOpen against the cached window.
 */
using System;

using Games.Table;

//额外奖励规则单元
public class ExtraRuleCeil
{
    public int OpenId { get; private set; }
    public int RuleId { get; private set; }
    public Tab_AwardExtraOpen AwardExtraOpenTb
    {
        get;
        private set;
    }
    public Tab_AwardExtraRule AwardExtraRuleTb
    {
        get;
        private set;
    }
    public bool IsOpen { get; private set; }

    private DateTime m_CurBeginTime;
    public DateTime CurBeginTime
    {
        get { return m_CurBeginTime; }
    }
    private DateTime m_CurEndTime;
    public DateTime CurEndTime
    {
        get { return m_CurEndTime; }
    }
    private DateTime m_LastUpdateTime;

    public bool Init(int nOpenId, int nRuleId, DateTime curTime)
    {
        // If either row is missing, Init returns false and OpenId and RuleId keep their previous
        // values.
        AwardExtraOpenTb = TableManager.GetAwardExtraOpenByID(nOpenId, 0);
        if(AwardExtraOpenTb == null)
        {
            return false;
        }
        AwardExtraRuleTb = TableManager.GetAwardExtraRuleByID(nRuleId, 0);
        if(AwardExtraRuleTb == null)
        {
            return false;
        }
        OpenId = nOpenId;
        RuleId = nRuleId;
        Update(curTime, true);
        return true;
    }

    public bool Update(DateTime curTime, bool bForceUpdate = false)
    {
        // m_LastUpdateTime starts at DateTime's default value, so an unforced first call also
        // counts as a new day. Returns true when the window was recomputed or IsOpen flipped.
        if(bForceUpdate || IsDiffDay(m_LastUpdateTime, curTime))
        {
            m_LastUpdateTime = curTime;
            AwardExtraTool.CalAwardExtraOpen(OpenId, curTime, out m_CurBeginTime, out m_CurEndTime);
            IsOpen = CalOpen(curTime);
            return true;
        }
        else
        {
            bool bOpen = CalOpen(curTime);
            if(IsOpen != bOpen)
            {
                IsOpen = bOpen;
                return true;
            }
            return false;
        }
    }

    public bool CalOpen(DateTime curTime)
    {
        // The window is half-open, so an empty window where begin equals end is never open.
        return (CurBeginTime <= curTime) && (curTime < CurEndTime);
    }

    //是否显示活动气泡
    public bool IsBubble()
    {
        if (!IsOpen)
        {
            return false;
        }
        // Rereads the rule row by RuleId instead of using AwardExtraRuleTb.
        Tab_AwardExtraRule ruleRow = TableManager.GetAwardExtraRuleByID(RuleId, 0);
        if (ruleRow == null)
        {
            return false;
        }
        return (ruleRow.IsBubble > 0);
    }

    public bool IsDiffDay(DateTime timeA, DateTime timeB)
    {
        // Compares calendar days, so 23:59 and 00:01 of the next day count as different days
        // although they are two minutes apart.
        if (timeA == timeB)
            return false;
        if (timeA.Year != timeB.Year)
            return true;
        if (timeA.DayOfYear != timeB.DayOfYear)
            return true;
        return false;
    }
}
