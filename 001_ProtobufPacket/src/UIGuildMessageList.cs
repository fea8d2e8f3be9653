/*
 * Shows the guild's messages grouped by day, with a header row before each day's messages, and an
 * empty panel when there are none. While enabled, it listens to Guild.sDelMessageUpdated, and each
 * update rebuilds m_CachedList before it resizes or reinitialises the wrapped list. The list mixes
 * header items that carry only Content with message items that carry a Message, and OnUpdateItem
 * binds rows from it by index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class UIGuildMessageList : MonoBehaviour
{
    [SerializeField]
    private ListWrapController m_ListWrapper;
    [SerializeField]
    private GameObject m_PnlEmpty;
    [SerializeField]
    private GameObject m_PnlList;

    private List<GuildLogItem> m_CachedList = new List<GuildLogItem>();
    
    void OnEnable()
    {
        Guild.sDelMessageUpdated += new Guild.OnMessageUpdated(OnMsgUpdated);
        Refresh(true);
    }

    private void OnDisable()
    {
        // Delegate removal matches on target and method, so a new delegate instance removes the
        // one added in OnEnable.
        Guild.sDelMessageUpdated -= new Guild.OnMessageUpdated(OnMsgUpdated);
    }

    /// <summary>
    /// Orders by SendTime, newest first; equal times compare as 0.
    /// </summary>
    public int Comparison(_GuildMessage x, _GuildMessage y)
    {
        if (x.SendTime == y.SendTime)
            return 0;
        if (x.SendTime > y.SendTime)
            return -1;
        return 1;
    }

    private void Init()
    {
        m_CachedList.Clear();
        Guild guild = GameManager.PlayerDataPool.GuildData;

        Dictionary<int, List<_GuildMessage>> msgClass = new Dictionary<int,List<_GuildMessage>>();
        for (int i = 0; i < guild.Messages.Count; i++)
        {
            DateTime time = Games.Utils.GetServerAnsiDateTime(guild.Messages[i].SendTime);
            // Groups messages by this day number, so messages from the same day share one list in
            // stored order.
            int day = Games.Utils.DateToNumeralDay(time);
            if (msgClass.ContainsKey(day))
            {
                msgClass[day].Add(guild.Messages[i]);
            }
            else
            {
                List<_GuildMessage> list = new List<_GuildMessage>();
                list.Add(guild.Messages[i]);
                msgClass.Add(day, list);
            }
        }

        List<int> dayList = new List<int>();
        dayList.AddRange(msgClass.Keys);
        dayList.Sort();
        // Day keys are sorted ascending and walked backwards. For keys {10, 12}, the list becomes:
        // a header for 12, day 12's messages from last to first, then a header for 10 and day 10's
        // messages from last to first.
        for (int i = dayList.Count - 1; i >= 0; i--)
        {
            if (!msgClass.ContainsKey(dayList[i]))
                continue;
            List<_GuildMessage> list = msgClass[dayList[i]];
            if (list != null && list.Count > 0)
            {
                GuildLogItem logDate = new GuildLogItem();
                // The header date comes from the first stored message of that day.
                DateTime time = Games.Utils.GetServerAnsiDateTime(list[0].SendTime);
                string dateTime = Games.Utils.GetWeekDayName(time.DayOfWeek) + " " + StrDictionary.GetClientDictionaryString("#{8009}", time.Month, time.Day);
                logDate.Content = dateTime;
                m_CachedList.Add(logDate);

                for (int j = list.Count - 1; j >= 0; j--)
                {
                    GuildLogItem item = new GuildLogItem();
                    item.Message = list[j];
                    m_CachedList.Add(item);
                }
            }
        }
    }

    private void Refresh(bool init)
    {
        Init();
        int count = m_CachedList.Count;
        if (m_CachedList.Count > 0)
        {
            if(m_PnlEmpty != null)      m_PnlEmpty.SetActive(false);
            m_PnlList.SetActive(true);

            // A full rebuild happens on the first refresh or when the wrapper reports First;
            // otherwise only the item count is updated.
            if (init || m_ListWrapper.First)
                m_ListWrapper.InitList(m_CachedList.Count, OnUpdateItem);
            else
                m_ListWrapper.UpdateItemCount(m_CachedList.Count, true);
        }
        else
        {
            // m_PnlEmpty is optional, while m_PnlList is assumed to be assigned.
            if (m_PnlEmpty != null) m_PnlEmpty.SetActive(true);
            m_PnlList.SetActive(false);
        }
    }

    public void OnUpdateItem(GameObject go, int index)
    {
        if (go == null)
            return;

        if (index >= m_CachedList.Count || index < 0)
        {
            // Rows past the end of the cached list are hidden instead of bound.
            go.SetActive(false);
            return;
        }
        
        go.SetActive(true);
        UIGuildMessage item = go.GetComponent<UIGuildMessage>();
        item.Init(m_CachedList[index]);
    }

    private void OnMsgUpdated()
    {
        Refresh(false);
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
