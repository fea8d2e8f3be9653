/*
 * Shows a bubble tip for the most urgent of a configured set of award-extra types. Awake builds an
 * AwardExtraInfo for each id that initialises against server time, plus an optional except entry.
 * Update polls about once per second; UpdateData refreshes each entry, forcing a refresh on the
 * first call or when the server day changes. UpdateTips hides the root when the except entry
 * bubbles, the list is empty or its first entry does not bubble; otherwise it shows the root and
 * feeds that entry to the tip window.
 */
using GameTable;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AwardExtraFlag : MonoBehaviour
{
    public List<Games.GlobeDefine.EAwardExtraType> m_AwardExtraIds;
    /// <summary>
    /// Holds only the ids whose Init succeeded, so it can be shorter than m_AwardExtraIds.
    /// </summary>
    private List<AwardExtraInfo> m_AwardExtraInfos = new List<AwardExtraInfo>();
    /// <summary>
    /// An optional type whose bubble hides the flag outright, whatever the list holds.
    /// </summary>
    public Games.GlobeDefine.EAwardExtraType m_ExceptId = Games.GlobeDefine.EAwardExtraType.Invalid;

    public GameObject m_ObjRoot;
    private UIAwardExtraTips m_TipWindow;
    private AwardExtraInfo m_ExceptInfo;

    private const float INTERVAL = 1f;
    private float m_fIntervalTime = 0f;
    private DateTime m_LastUpdateTime;

    void Awake()
    {
        DateTime dateTime = Games.Utils.GetServerDateTime();
        this.m_AwardExtraInfos.Clear();
        for (int i = 0; i < this.m_AwardExtraIds.Count; i++)
        {
            AwardExtraInfo info = new AwardExtraInfo();
            if (!info.Init((int)this.m_AwardExtraIds[i], dateTime))
            {
                continue;
            }

            this.m_AwardExtraInfos.Add(info);
        }
        this.m_ExceptInfo = null;
        if (m_ExceptId != Games.GlobeDefine.EAwardExtraType.Invalid)
        {
            AwardExtraInfo info = new AwardExtraInfo();
            if (info.Init((int)this.m_ExceptId, dateTime))
            {
                this.m_ExceptInfo = info;
            }
        }
        // Seeds the day comparison made in UpdateData.
        this.m_LastUpdateTime = dateTime;
    }
    
	// Use this for initialization
	void Start ()
    {
        UpdateData(true);
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The counter resets to zero rather than carrying over, so time past INTERVAL is dropped.
        this.m_fIntervalTime += Time.deltaTime;
        if (this.m_fIntervalTime > INTERVAL)
        {
            this.m_fIntervalTime = 0f;

            this.UpdateData();
        }
	}

    private void UpdateData(bool bFore = false)
    {
        bool bSort = false;

        DateTime curTime = Games.Utils.GetServerDateTime();
        foreach (AwardExtraInfo info in this.m_AwardExtraInfos)
        {
            // A forced refresh happens on the first call or when DayOfYear changes, for example
            // 365 to 1 at new year; any entry reporting a change makes UpdateTips resort.
            bSort |= info.Update(curTime, bFore || this.m_LastUpdateTime.DayOfYear != curTime.DayOfYear);
        }
        if (this.m_ExceptInfo != null)
        {
            this.m_ExceptInfo.Update(curTime, bFore || this.m_LastUpdateTime.DayOfYear != curTime.DayOfYear);
        }
        this.m_LastUpdateTime = curTime;

        this.UpdateTips(bSort || bFore);
    }

    private void UpdateTips(bool bSort = true)
    {
        if (this.m_ExceptInfo != null && this.m_ExceptInfo.IsBubble())
        {
            this.m_ObjRoot.SetActive(false);
            return;
        }

        if (this.m_AwardExtraInfos.Count <= 0)
        {
            this.m_ObjRoot.SetActive(false);
            return;
        }

        if (bSort)
        {
            this.m_AwardExtraInfos.Sort(this.SortAwardExtra);
        }

        // Only the first entry is checked, relying on the sort order that puts bubbling entries
        // ahead.
        if (!this.m_AwardExtraInfos[0].IsBubble())
        {
            this.m_ObjRoot.SetActive(false);
            return;
        }
        this.m_ObjRoot.SetActive(true);

        if (this.m_TipWindow == null)
        {
            this.m_TipWindow = this.m_ObjRoot.GetComponentInChildren<UIAwardExtraTips>(true);
        }
        if (this.m_TipWindow == null)
        {
            this.m_ObjRoot.SetActive(false);
            return;
        }
        

        this.m_TipWindow.Init(this.m_AwardExtraInfos[0]);
    }

    /// <summary>
    /// Order: non-null first, then bubbling before not, then earlier CurEndTime, then smaller
    /// AwardExtraId; two bubbling entries ending at 9:00 and 10:00 put the 9:00 one first.
    /// </summary>
    private int SortAwardExtra(AwardExtraInfo a, AwardExtraInfo b)
    {
        if (a == null && b == null)
        {
            return 0;
        }
        else if(a != null && b == null)
        {
            return -1;
        }
        else if (a == null && b != null)
        {
            return 1;
        }

        if (a.IsBubble() && !b.IsBubble())
        {
            return -1;
        }
        else if (!a.IsBubble() && b.IsBubble())
        {
            return 1;
        }

        if (a.CurEndTime < b.CurEndTime)
        {
            return -1;
        }
        else if (a.CurEndTime > b.CurEndTime)
        {
            return 1;
        }

        return a.AwardExtraId - b.AwardExtraId;
    }
}
