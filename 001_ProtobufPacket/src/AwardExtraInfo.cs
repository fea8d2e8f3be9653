/*
 * Tracks one extra-award entry as a list of ExtraRuleCeil rules, one for each usable open/rule id
 * pair in its Tab_AwardExtra row. Init builds the list and forces an Update. Each Update refreshes
 * every rule and re-sorts the list when something changed, so the rule at index 0 is the one
 * reported as current. IsOpen, CurEndTime, IsBubble and GetName read only that first rule. When
 * the list is empty, which is also the state before Init runs, they fall back to closed, server
 * time now, false and an empty name.
 */
using System.Collections.Generic;
using System;

using Games.Table;

// 额外奖励信息
public class AwardExtraInfo
{
    public int AwardExtraId
    {
        get { return m_nAwardExtraId; }
    }

    public bool IsOpen
    {
        get
        {
            ExtraRuleCeil extraRuleCeil = CurRule();
            if (extraRuleCeil == null)
            {
                return false;
            }
            return extraRuleCeil.IsOpen;
        }
    }

    public DateTime CurEndTime
    {
        get
        {
            ExtraRuleCeil extraRuleCeil = CurRule();
            if (extraRuleCeil == null)
            {
                return Games.Utils.GetServerDateTime();
            }
            return extraRuleCeil.CurEndTime;
        }
    }

    public bool IsBubble()
    {
        ExtraRuleCeil extraRuleCeil = CurRule();
        if (extraRuleCeil != null)
        {
            return extraRuleCeil.IsBubble();
        }
        return false;
    }

    public string GetName()
    {
        ExtraRuleCeil extraRuleCeil = CurRule();
        if(extraRuleCeil != null && extraRuleCeil.AwardExtraOpenTb != null)
        {
            return extraRuleCeil.AwardExtraOpenTb.Name;
        }
        return string.Empty;
    }

    /// <summary>
    /// Index 0 means "current" only because Update sorts with CompareRule; without the sort it
    /// would just be the first pair from the table.
    /// </summary>
    public ExtraRuleCeil CurRule()
    {
        if(m_Rules.Count <= 0)
        {
            return null;
        }
        return m_Rules[0];
    }

    public bool Update(DateTime curTime, bool bForceUpdate = false)
    {
        bool bChange = false;
        for (int i = 0; i < m_Rules.Count; ++i)
        {
            // |= is used rather than || so every rule is updated even after one has already
            // reported a change.
            bChange |= m_Rules[i].Update(curTime, bForceUpdate);
        }
        // Unchanged ticks skip the sort; a forced call sorts anyway, but the return value still
        // reflects only real changes.
        if(bForceUpdate || bChange)
        {
            m_Rules.Sort(CompareRule);
        }
        return bChange;
    }

    public bool Init(int nAwardExtraId, DateTime curTime)
    {
        Tab_AwardExtra extraTab = TableManager.GetAwardExtraByID(nAwardExtraId, 0);
        // A missing table row returns false and leaves both the id and the existing rules
        // untouched; otherwise Init returns true even if no rule survives.
        if(extraTab == null)
        {
            return false;
        }
        m_nAwardExtraId = nAwardExtraId;
        m_Rules.Clear();
        // Walks the shorter of the two id arrays, skipping a pair when either id is -1 or lower or
        // when its open or rule row can't be loaded.
        for(int i = 0;i < extraTab.getAwardExtraOpenIdCount() && i < extraTab.getAwardExtraRuleIdCount();++i)
        {
            if(extraTab.GetAwardExtraOpenIdbyIndex(i) <= -1)
            {
                continue;
            }
            if(extraTab.GetAwardExtraRuleIdbyIndex(i) <= -1)
            {
                continue;
            }
            ExtraRuleCeil extraRuleCeil = new ExtraRuleCeil();
            if(!extraRuleCeil.Init(extraTab.GetAwardExtraOpenIdbyIndex(i), extraTab.GetAwardExtraRuleIdbyIndex(i), curTime))
            {
                continue;
            }
            m_Rules.Add(extraRuleCeil);
        }
        Update(curTime, true);
        return true;
    }

    /// <summary>
    /// Sort order: nulls last, then rules currently showing a bubble, then a higher table IsBubble
    /// value, then an earlier CurEndTime, then a lower RuleId. For example, an open bubble rule
    /// ending at 20:00 sorts ahead of a non-bubble rule ending at 18:00.
    /// </summary>
    public int CompareRule(ExtraRuleCeil a, ExtraRuleCeil b)
    {
        if(a == b)
        {
            return 0;
        }
        if(a == null && b != null)
        {
            return 1;
        }
        if(a != null && b == null)
        {
            return -1;
        }
        if(a.IsBubble() && !b.IsBubble())
        {
            return -1;
        }
        if(!a.IsBubble() && b.IsBubble())
        {
            return 1;
        }
        if(a.AwardExtraRuleTb == null && b.AwardExtraRuleTb == null)
        {
            return 0;
        }
        if(a.AwardExtraRuleTb != null && b.AwardExtraRuleTb == null)
        {
            return -1;
        }
        if(a.AwardExtraRuleTb == null && b.AwardExtraRuleTb != null)
        {
            return 1;
        }
        if(a.AwardExtraRuleTb.IsBubble > b.AwardExtraRuleTb.IsBubble)
        {
            return -1;
        }
        if(a.AwardExtraRuleTb.IsBubble < b.AwardExtraRuleTb.IsBubble)
        {
            return 1;
        }
        if(a.CurEndTime < b.CurEndTime)
        {
            return -1;
        }
        if(a.CurEndTime > b.CurEndTime)
        {
            return 1;
        }
        return a.RuleId - b.RuleId;
    }

    private int m_nAwardExtraId = -1;
    private List<ExtraRuleCeil> m_Rules = new List<ExtraRuleCeil>();
}
