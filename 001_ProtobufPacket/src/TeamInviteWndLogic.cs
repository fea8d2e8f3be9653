/*
 * Runs a team invite window with a friends tab and a recent-chats tab. TeamInviteWndLogic rebuilds
 * a filtered list for the selected tab and drives a ListWrapController, whose row callbacks pass a
 * Relation or ChatHistory to TeamInviteItemLogic.SetData. The static SelectGuids list is shared: a
 * row adds its guid when its invite button is clicked and reads the list to show the invited
 * state, and the window clears it on close. A click treats a row without a shown level as a group
 * target, and a row with a level as a player target after membership, cooldown and invitability
 * checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using GuildDefine;
using Msdk;

public class TeamInviteItemLogic : MonoBehaviour
{
    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;
    public UILabel m_RelationName;
    public UILabel m_Level;
    public GameObject m_LevelNode;
    public GameObject m_InviteNode;
    public GameObject m_InvitedNode;
    /// <summary>
    /// ulong.MaxValue means the row has no data yet; OnClickInvitedBtn then does nothing.
    /// </summary>
    private ulong _curGuid = UInt64.MaxValue;
    public void SetData(ChatHistory history)
    {
        if (history == null)
        {
            gameObject.SetActive(false);
            return;
        }
        else
        {
            // Only group and personal histories become rows; any other kind hides the row.
            if (!history.IsGroup() && !history.IsPersonal())
            {
                gameObject.SetActive(false);
                return;
            }
            _curGuid = history.m_TargetGuid;
            _init(history.m_TargetName, history.m_TargetGuid, history.m_TargetIcon, history.IconStr, history.m_level);
        }
    }

    public void SetData(Relation relation)
    {
        if (relation == null)
        {
            gameObject.SetActive(false);
            return;
        }
        else
        {
            _curGuid = relation.Guid;
            _init(relation.Name, relation.Guid, relation.Icon, relation.IconStr, relation.Level);
        }
    }

    /// <summary>
    /// lv defaults to -1, which hides the level node. OnClickInvitedBtn later reads that node to
    /// choose the target kind, so lv decides both what is shown and which request is sent.
    /// </summary>
    private void _init(string name, ulong guid, ulong iconId, string iconStr, int lv = -1)
    {
        gameObject.SetActive(true);

        m_HeadIcon.spriteName = iconStr;
        // m_HeadIcon shows iconStr as a sprite until OnLoadIconFinish hides it.
        LoadTextureController.LoadTexture(iconId, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        m_RelationName.text = name;
        if (lv > 0)
        {
            m_Level.text = lv.ToString();
            m_LevelNode.SetActive(true);
        }
        else
        {
            m_LevelNode.SetActive(false);
        }

        // Creates SelectGuids if needed, so Contains works even before the window's OnClose has
        // ever run.
        if (null == TeamInviteWndLogic.SelectGuids)
        {
            TeamInviteWndLogic.SelectGuids = new List<ulong>();
        }
        // The invite button shows only for guids not yet selected, and the invited marker is
        // always its opposite.
        m_InviteNode.SetActive(!(TeamInviteWndLogic.SelectGuids != null && TeamInviteWndLogic.SelectGuids.Contains(guid)));
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded == makes a destroyed component equal null, so a load callback that
        // arrives after the row is destroyed exits here.
        if (null == this)
        {
            return;
        }

        if (null == m_HeadTexture)
        {
            return;
        }

        m_HeadIcon.gameObject.SetActive(false);
    }
    
    public void OnClickInvitedBtn()
    {
        if (null == TeamInviteWndLogic.SelectGuids)
        {
            return;
        }
        if (_curGuid == ulong.MaxValue)
        {
            return;
        }
        // The guid is recorded before any check, so it stays in SelectGuids even when a later
        // check returns early. The row's buttons switch only after a successful request.
        TeamInviteWndLogic.SelectGuids.Add(_curGuid);

        ulong targetA = ulong.MaxValue;
        ulong targetB = ulong.MaxValue;

        // A row with a hidden level node goes straight to the request as the second target, with
        // no membership or cooldown checks.
        if (!m_LevelNode.activeSelf)
        {
            // 没有等级的为工会或群组
            targetB = _curGuid;
        }
        else
        {
            if (GameManager.PlayerDataPool.TeamData.IsMember(_curGuid))
            {
                Utils.CenterNotice((int)ClientNoticeType.tot_gn_double_invite_notice, false);
                return;
            }
            targetA = _curGuid;

            if (GameManager.CDManager.GetCoolDown(GlobeDefine.COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE))
            {
                Utils.CenterNotice((int)ClientNoticeType.tot_gn_interval_too_short, false);
                return;
            }
            // 有时差
            GameManager.CDManager.SetCoolDown(GlobeDefine.COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE, 1.005f);
            // The cooldown was already set just above, so a player refused here still waits 1.005
            // seconds before the next click.
            if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, targetA, true))
            {
                return;
            }
        }

        if (TeamHandler.ReqInviteTeam(targetA, targetB, TeamController.CopySceneId))
        {
            Utils.CenterNotice((int)ClientNoticeType.tot_gn_has_invite_send, false);
            m_InviteNode.SetActive(false);
            m_InvitedNode.SetActive(!m_InviteNode.activeSelf);
        }
    }

    public void OnClose()
    {
        TeamController.ShowTeamInviteWnd(false);
    }
}

public class TeamInviteWndLogic : MonoBehaviour
{
    public ListWrapController m_WrapList;

    public GameObject m_EmptyNode;
    public GameObject m_EmptyNode2;

    /// <summary>
    /// Static, so it is shared by every window and row. It stays null until a row initialises it or
    /// the window closes.
    /// </summary>
    public static List<ulong> SelectGuids;

    public TabController m_PageController;

    List<ChatHistory> m_ShowList = new List<ChatHistory>();

    // Use this for initialization
	void Awake() {
        // The tab callback is wired in Awake, so it is in place before OnEnable picks a tab.
        m_PageController.delTabChanged = OnPageTabChanged;
	}

    /// <summary>
    /// With no highlighted tab, the friends tab is selected and its list built directly; otherwise
    /// the current tab's list is rebuilt, so lists are fresh each time the window is shown.
    /// </summary>
    void OnEnable() {
        if (null == m_PageController.curHighLightTab)
        {
            var tab = m_PageController.GetTabButton((int)Tab_enum.enum_friends);
            m_PageController.OnTabClicked(tab);
            OnPageTabChanged(tab);
        }
        else
        {
            OnPageTabChanged(m_PageController.curHighLightTab);
        }
    }

    /// <summary>
    /// The values match tab button indexes: 0 is friends, 1 is history.
    /// </summary>
    enum Tab_enum
    {
        enum_friends = 0,
        enum_history
    }

    List<Relation> m_ShowListFriends = new List<Relation>();

    /// <summary>
    /// Keeps the order from GetSortHistories. Group histories pass with no player checks, while
    /// personal ones need a relation whose State is true, not already in the team, invitable and
    /// within the level limit.
    /// </summary>
    public void InitShowList()
    {
        if (GameManager.PlayerDataPool.Histories == null || GameManager.PlayerDataPool.TeamData == null)
        {
            return;
        }
        List<ChatHistory> listHistories = GameManager.PlayerDataPool.Histories.GetSortHistories();
        if (listHistories == null)
        {
            return;
        }

        m_ShowList.Clear();
        m_ShowListFriends.Clear();
        for (int i = 0; i != listHistories.Count; ++i)
        {
            ChatHistory history = listHistories[i];
            if (history == null || history.m_TargetGuid == ulong.MaxValue)
            {
                continue;
            }
            if ((!history.IsGroup()) && (!history.IsPersonal()))
            {
                continue;
            }
            if (history.IsPersonal())
            {
                Relation relation = ChatHistory.GetRelationByGuid(history.m_TargetGuid);
                if (null == relation || false == relation.State)
                {
                    continue;
                }

                if (GameManager.PlayerDataPool.TeamData.IsMember(history.m_TargetGuid))
                {
                    continue;
                }

                if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, history.m_TargetGuid))
                {
                    continue;
                }

                if (!GameManager.PlayerDataPool.TeamData.CheckRelationLvLimit(relation))
                {
                    continue;
                }
            }
            m_ShowList.Add(history);
        }

        // The history tab uses m_EmptyNode2 and the friends tab uses m_EmptyNode; each build hides
        // the other tab's empty node.
        m_EmptyNode.SetActive(false);
        if (m_ShowList.Count == 0)
        {
            m_EmptyNode2.SetActive(true);
            m_WrapList.gameObject.SetActive(false);
        }
        else
        {
            m_WrapList.InitList(m_ShowList.Count, OnUpdateItem, true);
            m_EmptyNode2.SetActive(false);
            m_WrapList.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Uses the same player filters as the history tab, but draws from the sorted friend list and
    /// stores the looked-up Relation rather than the list entry.
    /// </summary>
    public void InitShowListFriends()
    {
        if (GameManager.PlayerDataPool.Friends == null || GameManager.PlayerDataPool.TeamData == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.Friends.SortedList == null)
        {
            return;
        }

        m_ShowList.Clear();
        m_ShowListFriends.Clear();
        foreach (Relation rel in GameManager.PlayerDataPool.Friends.SortedList)
        {
            if (rel == null || rel.Guid == ulong.MaxValue)
            {
                continue;
            }

            Relation relation = ChatHistory.GetRelationByGuid(rel.Guid);
            if (null == relation || false == relation.State)
            {
                continue;
            }

            if (GameManager.PlayerDataPool.TeamData.IsMember(rel.Guid))
            {
                continue;
            }

            if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, rel.Guid))
            {
                continue;
            }

            if (!GameManager.PlayerDataPool.TeamData.CheckRelationLvLimit(relation))
            {
                continue;
            }

            m_ShowListFriends.Add(relation);
        }

        m_EmptyNode2.SetActive(false);
        if (m_ShowListFriends.Count == 0)
        {
            m_EmptyNode.SetActive(true);
            m_WrapList.gameObject.SetActive(false);
        }
        else
        {
            m_WrapList.InitList(m_ShowListFriends.Count, OnUpdateItemFriends, true);
            m_EmptyNode.SetActive(false);
            m_WrapList.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Rows whose index falls outside the current list are left unchanged.
    /// </summary>
    void OnUpdateItem(GameObject item, int nIdx)
    {
        if (null != item)
        {
            TeamInviteItemLogic itemLogic = item.GetComponent<TeamInviteItemLogic>();
            if (null != itemLogic && nIdx >= 0 && nIdx < m_ShowList.Count)
            {
                itemLogic.SetData(m_ShowList[nIdx]);
            }
        }
    }

    void OnUpdateItemFriends(GameObject item, int nIdx)
    {
        if (null != item)
        {
            TeamInviteItemLogic itemLogic = item.GetComponent<TeamInviteItemLogic>();
            if (null != itemLogic && nIdx >= 0 && nIdx < m_ShowListFriends.Count)
            {
                itemLogic.SetData(m_ShowListFriends[nIdx]);
            }
        }
    }

    /// <summary>
    /// Resets SelectGuids so that the next opening shows every row as invitable again.
    /// </summary>
    public void OnClose()
    {
        TeamController.ShowTeamInviteWnd(false);
        if (SelectGuids == null) {
            SelectGuids = new List<ulong>();
        }
        else {
            SelectGuids.Clear();
        }
    }

    /// <summary>
    /// Turns the tab's index into Tab_enum; an index matching no case changes nothing.
    /// </summary>
    public void OnPageTabChanged(TabButton tab)
    {
        if (null == tab)
        {
            return;
        }

        int curShowListTab = m_PageController.GetTabButtonIndex(tab);
        switch ((Tab_enum)curShowListTab)
        {
            case Tab_enum.enum_history:
                InitShowList();
                break;
            case Tab_enum.enum_friends:
                InitShowListFriends();
                break;
            default:
                break;
        }
    }
}
