/*
 * Sets up one row of the daily reward schedule for a given stage: Init sends the state to one of
 * four setups, each reading a drop preview entry into the reward slots and lighting m_ActiveGo
 * when the server's weekday matches that stage. A state matching none of the four leaves the row
 * untouched.
 */
using Games.Lang;
using Games.Table;
using System;
using UnityEngine;

public class GVGDailyItem : MonoBehaviour
{
    public GameObject m_ActiveGo;
    public ItemSlot[] m_AwardItem;
    public void Init(Games.GlobeDefine.GlobeVar.GVG_DAILY_STATE dailyState)
    {
        if (dailyState == Games.GlobeDefine.GlobeVar.GVG_DAILY_STATE.POINT)
        {
            InitPoint();
        }
        else if (dailyState == Games.GlobeDefine.GlobeVar.GVG_DAILY_STATE.EIGHT)
        {
            InitEight();
        }
        else if (dailyState == Games.GlobeDefine.GlobeVar.GVG_DAILY_STATE.DEFEAT)
        {
            InitDefeatGroup();
        }
        else if (dailyState == Games.GlobeDefine.GlobeVar.GVG_DAILY_STATE.WIN)
        {
            InitWinGroup();
        }
    }

    void InitPoint()
    {
        // A missing drop entry returns before the active object is updated, so it keeps its
        // earlier state.
        Tab_DropPreview drop = TableManager.GetDropPreviewByID(Games.GlobeDefine.GlobeVar.GVG_JOIN_DROP, 0);
        if (drop == null)
        {
            return;
        }
        // Stops at the shorter of the slot array and the preview count; an entry of -1 hides its
        // slot, and slots past the preview count are not touched.
        for (int i = 0; i < m_AwardItem.Length && i < drop.getDropPreviewNumCount(); ++i)
        {
            if (drop.GetDropPreviewbyIndex(i) == -1)
            {
                m_AwardItem[i].gameObject.SetActive(false);
            }
            else
            {
                m_AwardItem[i].gameObject.SetActive(true);
                m_AwardItem[i].Init(drop.GetDropPreviewbyIndex(i), null, null, ItemSlot.OnClickOpenTips, true);
            }
        }
        DayOfWeek day = Games.Utils.GetServerDateTime().DayOfWeek;
        // Active only strictly between the join weekday and the knockout weekday, using the
        // DayOfWeek order from Sunday (0) to Saturday (6).
        m_ActiveGo.SetActive(day > Games.GlobeDefine.GlobeVar.GVG_JOIN_WDAY && day < Games.GlobeDefine.GlobeVar.GVG_OUT_WDAY);
    }

    void InitEight()
    {
        Tab_DropPreview drop = TableManager.GetDropPreviewByID(3512, 0);
        if (drop == null)
        {
            return;
        }
        for (int i = 0; i < m_AwardItem.Length && i < drop.getDropPreviewNumCount(); ++i)
        {
            if (drop.GetDropPreviewbyIndex(i) == -1)
            {
                m_AwardItem[i].gameObject.SetActive(false);
            }
            else
            {
                m_AwardItem[i].gameObject.SetActive(true);
                m_AwardItem[i].Init(drop.GetDropPreviewbyIndex(i), null, null, ItemSlot.OnClickOpenTips, true);
            }
        }
        DayOfWeek day = Games.Utils.GetServerDateTime().DayOfWeek;
        // Active only on the knockout weekday itself.
        m_ActiveGo.SetActive(day == Games.GlobeDefine.GlobeVar.GVG_OUT_WDAY);
    }

    void InitDefeatGroup()
    {
        Tab_DropPreview drop = TableManager.GetDropPreviewByID(3513, 0);
        // Here a missing drop entry does not return: every slot past the preview count, or every
        // slot when there is no entry, is hidden, and the active object is still set.
        for (int i = 0; i < m_AwardItem.Length; ++i)
        {
            if (drop != null && i < drop.getDropPreviewNumCount())
            {
                if (drop.GetDropPreviewbyIndex(i) == -1)
                {
                    m_AwardItem[i].gameObject.SetActive(false);
                }
                else
                {
                    m_AwardItem[i].gameObject.SetActive(true);
                    m_AwardItem[i].Init(drop.GetDropPreviewbyIndex(i), null, null, ItemSlot.OnClickOpenTips, true);
                }
            }
            else
            {
                m_AwardItem[i].gameObject.SetActive(false);
            }
        }
        DayOfWeek day = Games.Utils.GetServerDateTime().DayOfWeek;
        // Active on the day after the knockout weekday; the win group uses two days after.
        m_ActiveGo.SetActive(day == Games.GlobeDefine.GlobeVar.GVG_OUT_WDAY + 1);
    }

    void InitWinGroup()
    {
        Tab_DropPreview drop = TableManager.GetDropPreviewByID(3514, 0);
        if (drop == null)
        {
            return;
        }
        for (int i = 0; i < m_AwardItem.Length && i < drop.getDropPreviewNumCount(); ++i)
        {
            if (drop.GetDropPreviewbyIndex(i) == -1)
            {
                m_AwardItem[i].gameObject.SetActive(false);
            }
            else
            {
                m_AwardItem[i].gameObject.SetActive(true);
                m_AwardItem[i].Init(drop.GetDropPreviewbyIndex(i), null, null, ItemSlot.OnClickOpenTips, true);
            }
        }
        DayOfWeek day = Games.Utils.GetServerDateTime().DayOfWeek;
        m_ActiveGo.SetActive(day == Games.GlobeDefine.GlobeVar.GVG_OUT_WDAY + 2);
    }
}
