/*
 * Shows a window with two event-log tabs and a member point ranking for the guild battle. Show
 * sends an active-info request and raises a static flag, and OnReceivePacket opens the window only
 * when that flag is set. Start builds the cached lists from GameManager.PlayerDataPool.GVGData
 * through ReSetData, which nothing else calls. Each tab change redraws either the shared event
 * wrap or the rank wrap from those cached lists, so data that changes while the window is open is
 * not shown until a new instance starts.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections.Generic;
using Games;
using Games.Table;

public class GVGEventLogController :  MonoBehaviour
{
    public TabController m_Tab;
    public GameObject  m_EventObj;
    public ListWrapController m_EventWrap;
    public GameObject m_RankObj;
    public ListWrapController m_RankWrap;
    public UILabel m_MyRankLabel;
    public UILabel m_MyNameLabel;
    public UILabel m_MyPointLabel;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while a window instance
    /// exists.
    /// </summary>
    public static GVGEventLogController _Ins = null;

    private List<GuildBattle_Event> m_AttachEventList = new List<GuildBattle_Event>();
    private List<GuildBattle_Event> m_DefendEventList = new List<GuildBattle_Event>();

    private List<GVGMemberPointRankItem> m_PointRankList = new List<GVGMemberPointRankItem>();
    public GameObject m_RankDefaultObj;
    public GameObject m_ScoreDefaultObj;
    /// <summary>
    /// Raised by Show and consumed by OnReceivePacket, which clears it whether or not it opened the
    /// window.
    /// </summary>
    public static bool bNeedShowEventLog = false;

    /// <summary>
    /// Linear search for the logged-in user's guid in the sorted rank list. It returns -1 when
    /// there is no user or the user has no entry, for example a member with zero points, whom
    /// ReSetData leaves out.
    /// </summary>
    private int MyRankIdx
    {
        get 
        {
            if (LoginData.user == null)
                return -1;

            for (int i = 0; i < m_PointRankList.Count; i++)
            {
                if (m_PointRankList[i].player == LoginData.user.guid)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public static void Show()
    {
        CG_REQ_GVG_ACTIVE_INFO_PAK pak = new CG_REQ_GVG_ACTIVE_INFO_PAK();
        pak.SendPacket();
        bNeedShowEventLog = true;
    }

    /// <summary>
    /// A call that no Show preceded leaves the window closed.
    /// </summary>
    public static void OnReceivePacket()
    {
        if (GVGEventLogController.bNeedShowEventLog)
        {
       		UIManager.ShowUI( UIInfo.GVGEventLogRoot );
        }
        GVGEventLogController.bNeedShowEventLog = false;
    }


    public void OnCliskClose()
    {
        UIManager.CloseUI(UIInfo.GVGEventLogRoot );
    }

	// Use this for initialization
	void Awake() 
    {
        _Ins = this;
        // Subscribed here because Awake runs before Start, where ChangeTab(0) selects the first
        // tab.
        m_Tab.delTabChanged += new TabController.TabChangedDelegate(OnTabChange);
	}

	void Start()
	{
        // Both wraps are emptied before ReSetData fills the lists, so no rows exist until a tab is
        // drawn.
        m_EventWrap.InitList(0, null);
        m_RankWrap.InitList(0, null);

        m_PointRankList.Clear();

        m_AttachEventList.Clear();
        m_DefendEventList.Clear();


        ReSetData();


        m_Tab.ChangeTab(0);
	}


    void OnDestroy()
    {
        _Ins = null;
    }

    /** events ******************************************************************/

    void OnTabChange(TabButton tab)
    {
        // Dispatches on the tab button's GameObject name; a tab with any other name changes
        // nothing.
        switch (tab.name)
        {
            case "AttachEvent":
                UpdateAttachEvent();
                break;
            case "DefendEvent":
                UpdateDefendEvent();
                break;
            case "Rank":
                UpdatePointRank();
                break;
        }
    }

    void UpdateAttachEvent()
    {
        m_RankObj.SetActive(false);
        m_EventObj.SetActive(true);

        // Shows at most 50 rows: with 73 events, only the first 50 in EventLogSort order are
        // drawn.
        m_EventWrap.InitList(m_AttachEventList.Count < 50 ? m_AttachEventList.Count : 50, OnAttachEventScroll);

        if (m_RankDefaultObj != null)
        {
            // The placeholder is shown only when the list is empty.
            m_RankDefaultObj.SetActive(m_AttachEventList.Count <= 0);
        }
    }

    void OnAttachEventScroll(GameObject obj, int idx)
    {
        // Guards the index against the full list, not against the 50-row cap.
        if (idx < 0 || idx >= m_AttachEventList.Count)
            return;

        GVGEventLogItem attachSelfItem = obj.GetComponent<GVGEventLogItem>();

        if (attachSelfItem != null)
        {
            attachSelfItem.Init(m_AttachEventList[idx]);
        }
    }

    void UpdateDefendEvent()
    {
        m_RankObj.SetActive(false);
        m_EventObj.SetActive(true);

        // Uses the same 50-row cap and the same placeholder object as the attack tab.
        m_EventWrap.InitList(m_DefendEventList.Count < 50 ? m_DefendEventList.Count : 50, OnDefendEventScroll);


        if (m_RankDefaultObj != null)
        {
            m_RankDefaultObj.SetActive(m_DefendEventList.Count <= 0);
        }
    }

    void OnDefendEventScroll(GameObject obj, int idx)
    {
        if (idx < 0 || idx >= m_DefendEventList.Count)
            return;

        GVGEventLogItem defendSelfItem = obj.GetComponent<GVGEventLogItem>();

        if (defendSelfItem != null)
        {
            defendSelfItem.Init(m_DefendEventList[idx]);
        }
    }

    /// <summary>
    /// Merges the static guild's eventLog and defendLog with mAttachGuild's log, split by
    /// eventType; entries of any other type are dropped. With no static guild info it returns
    /// before touching any list.
    /// </summary>
    void ReSetData()
    {
        if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
            return;

        m_AttachEventList.Clear();
        m_DefendEventList.Clear();


        m_AttachEventList.AddRange(GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.eventLog);
        m_DefendEventList.AddRange(GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.defendLog);
        if (GameManager.PlayerDataPool.GVGData.mAttachGuild != null)
        {
            for (int i = 0; i < GameManager.PlayerDataPool.GVGData.mAttachGuild.eventLog.Count; i++)
            {
                GuildBattle_Event item = GameManager.PlayerDataPool.GVGData.mAttachGuild.eventLog[i];
                if (item.eventType == GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE.ATTACK)
                {
                    m_AttachEventList.Add(item);
                }
                else if (item.eventType == GuildBattle_Event.GUILD_BATTLE_EVENT_TYPE.DEFEND)
                {
                    m_DefendEventList.Add(item);
                }
            }
        }
        m_AttachEventList.Sort(GVGInterface.EventLogSort);
        m_DefendEventList.Sort(GVGInterface.EventLogSort);

        m_PointRankList.Clear();
        // Only members with a positive point total get a rank row.
        for(int i =0;i<GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.member.Count;i++)
        {
           _DBGuildBattle_Member member =  GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.member[i];

           if (member.point > 0)
           {
               GVGMemberPointRankItem rankItem;
               rankItem = new GVGMemberPointRankItem();
               rankItem.player = member.player;
               rankItem.playerName = member.playerName;
               rankItem.GVGMemberPoint = member.point;
               m_PointRankList.Add(rankItem);
           }
        }
        m_PointRankList.Sort(GVGInterface.MemberPointRankSort);

    }

    void UpdatePointRank()
    {
        m_RankObj.SetActive(true);
        m_EventObj.SetActive(false);
        // Unlike the event tabs, every ranked member gets a row.
        m_RankWrap.InitList(m_PointRankList.Count, OnRankPointScroll);

        int index = MyRankIdx;
        if (index >= 0 && index < m_PointRankList.Count)
        {
            // Rank is shown 1-based, so index 0 displays 1.
            m_MyRankLabel.text = (MyRankIdx + 1).ToString();
            m_MyNameLabel.text = LoginData.user.name;
            m_MyPointLabel.text = m_PointRankList[index].GVGMemberPoint.ToString();
        }
        else
        {
            // When the user is not ranked, the personal row is blanked.
            m_MyRankLabel.text = string.Empty;
            m_MyNameLabel.text = string.Empty;
            m_MyPointLabel.text = string.Empty;
        }
        if (m_ScoreDefaultObj != null)
        {
            m_ScoreDefaultObj.SetActive(m_PointRankList.Count <= 0);
        }
    }
    void OnRankPointScroll(GameObject obj, int idx)
    {
        if (idx < 0 || idx >= m_PointRankList.Count || obj == null)
            return;

        GVGRankPointItem pointItem = obj.GetComponent<GVGRankPointItem>();
        if (pointItem != null)
        {
            pointItem.Init(m_PointRankList[idx], idx);
        }
    }
}
