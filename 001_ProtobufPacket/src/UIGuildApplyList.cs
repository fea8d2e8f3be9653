/*
 * Shows the guild's pending join applications in a wrapped, recycled list and keeps that list
 * current. OnEnable subscribes to the guild member and guild info events and builds the list once.
 * Each later event rebuilds m_List from GuildData.ApplyMembers and resizes the wrapper, whose
 * callback UpdateItem fills rows from m_List by index. The same rebuild sets the quick-join and
 * refuse-all widgets from the player's privilege and moves the stored apply-check time forward.
 * The button handlers only send requests and rely on the resulting events to redraw the panel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;
using Games.ProtoType;
using Games.Table;
using ProtobufPacket;

public class UIGuildApplyList : MonoBehaviour
{
    public ListWrapController m_ListWrapper;
    public GameObject m_QuickJoinObj;
    public GameObject m_BtnRefuseAll;

    /// <summary>
    /// Snapshot of the applicants being shown; UpdateItem indexes into it, so it must be rebuilt
    /// before the wrapper's count changes.
    /// </summary>
    private List<GuildMember> m_List = new List<GuildMember>();

    private void OnEnable()
    {
        Guild.sDelMemberUpdated += OnUpdatedMem;
        Guild.sDelGuildInfoUpdated += OnGuildInfoUpdated;
        Init(true);
    }

    private void OnDisable()
    {
        // Removing the handlers here pairs with OnEnable, so a hidden panel does not rebuild and
        // re-enabling does not add the handlers twice.
        Guild.sDelMemberUpdated -= OnUpdatedMem;
        Guild.sDelGuildInfoUpdated -= OnGuildInfoUpdated;
    }

    private void OnUpdatedMem(GuildOperation op)
    {
        Init(false);
    }

    private void OnGuildInfoUpdated(GuildInfoSyncType syncType, UInt64 id, GuildInfoSubSyncType subUsage)
    {
        Init(false);
    }

    private void Init(bool bFirst)
    {
        m_List.Clear();

        foreach (var pair in GameManager.PlayerDataPool.GuildData.ApplyMembers)
        {
            // Null entries and overdue applications are dropped, so m_List.Count can be smaller
            // than ApplyMembers.Count.
            if (pair.Value == null)
            {
                continue;
            }

            // 已过期处理
            if (pair.Value.IsApplyOverdue())
            {
                continue;
            }

            m_List.Add(pair.Value);
        }

        // The first call builds the wrapped list with its item callback; later calls change the
        // count and redraw every row, since the applicants behind the rows may have moved.
        if (bFirst)
            m_ListWrapper.InitList(m_List.Count, UpdateItem);
        else
            m_ListWrapper.UpdateItemCount(m_List.Count, true);

        m_QuickJoinObj.SetActive(GameManager.PlayerDataPool.GuildData.QuickJoin);
        GuildPrivilege myPriv = GameManager.PlayerDataPool.GuildData.MyPriv;
        // Refuse-all is shown only to the owner or an admin; OnClickClean repeats this check
        // before sending.
        m_BtnRefuseAll.SetActive(myPriv == GuildPrivilege.GP_OWNER || myPriv == GuildPrivilege.GP_ADMIN);

        //最后一个设为检查申请时间点
        long time = PlayerPreferenceData.GetGuildApplyCheckTime(GameManager.PlayerDataPool.GuildData.Guid);
        long lastTime = 0;
        if (m_List.Count > 0)
        {
            // Takes the JoinTime of the last kept entry in enumeration order; with an empty list
            // lastTime stays 0, which is stored only if the saved time is negative.
            lastTime = m_List[m_List.Count-1].JoinTime;
        }
        if (lastTime > time)
        {
            // Saves and refreshes the detail panel's red dot only when the time moves forward. For
            // example, with a saved 100 and a last JoinTime of 150 it stores 150, and a second
            // call then sees 150 and does nothing.
            PlayerPreferenceData.SetGuildApplyCheckTime(GameManager.PlayerDataPool.GuildData.Guid, lastTime);
            if (UIGuildDetail.Instance != null)
            {
                UIGuildDetail.Instance.UpdateRed();
            }
        }
    }

    private void UpdateItem(GameObject obj, int index)
    {
        if (obj == null)
        {
            return;
        }

        // After a shrink the wrapper may ask for indices beyond m_List; those rows are hidden
        // instead of filled.
        if (index >= m_List.Count || index < 0)
        {
            obj.SetActive(false);
        }
        else
        {
            obj.SetActive(true);
            var script = obj.GetComponent<UIGuildApplyListItem>();
            if (script != null)
            {
                // Rows are filled unselected and their member menu closed, because a recycled row
                // may still carry state from another applicant.
                script.Init(m_List[index], false);
                script.OnHideMemMenu();
            }
        }
    }

    public void OnClickQuickJoin()
    {
        GuildPrivilege myPriv = GameManager.PlayerDataPool.GuildData.MyPriv;
        // Only the owner may toggle quick join. The request asks for the opposite of the local
        // flag, and m_QuickJoinObj changes only when Init next runs.
        if (myPriv != GuildPrivilege.GP_OWNER)
        {
            Games.Utils.CenterNotice(5656, false);
            return;
        }
        CG_GUILD_SET_QUICK_JOIN_PAK packet = new CG_GUILD_SET_QUICK_JOIN_PAK();
        packet.data.QuickJoin = !GameManager.PlayerDataPool.GuildData.QuickJoin;
        packet.SendPacket();
    }

    public void OnClickUpdate()
    {
        // Redraws the existing rows without rebuilding m_List from GuildData.
        m_ListWrapper.UpdateAllItem();
        Games.Utils.CenterNotice(6443, false);
    }

    public void OnClickClean()
    {
        Guild guild = GameManager.PlayerDataPool.GuildData;
        bool isAdmin = ((guild.MyPriv == GuildPrivilege.GP_OWNER) || (guild.MyPriv == GuildPrivilege.GP_ADMIN));
        if (!isAdmin)
        {
            Games.Utils.CenterNotice(5656, false);
            return;
        }
        // With no applicants nothing is sent. Otherwise the request carries UInt64.MaxValue as the
        // member id and false as the reply.
        if (guild.ApplyMembers.Count <= 0)
        {
            return;
        }
        Guild.SendReplyApplication(guild.Guid, UInt64.MaxValue, false);
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
