/*
 * Drives the tabs of an invite panel, where each tab lists candidates such as friends, group chats
 * or guild members and sends an invite when a row's button is clicked. Every concrete logic builds
 * its own list in InitShowList, returns the count, and fills one row per index in
 * OnUpdateInviteItem. Each row gets _OnInvited as its click callback. That method applies per-type
 * gates such as chat bans, feature unlocks and chat restrictions before calling the subclass's
 * OnInvited. SelectGuids is shared by all of these and decides whether a row opens in the "invite"
 * or the "invited" state; RefreshList rebuilds it from the team invitation history and OnClose
 * empties it.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Network.LogicObject;
using UnityEngine;
using Games.Chat;

public abstract class BaseInviteLogic
{
    /// <summary>
    /// Guids treated as already invited: a row whose guid is in this list is initialised with its
    /// invite button hidden. Clicks add to it only for Friend and Group rows, and only when
    /// CanInviteAgain is false.
    /// </summary>
    protected List<ulong> SelectGuids = new List<ulong>();

    /// <summary>
    /// Empties the invited set so the next opening of the panel starts with every row invitable; it
    /// recreates the list if a subclass left it null.
    /// </summary>
    public virtual void OnClose()
    {
        if (SelectGuids == null)
        {
            SelectGuids = new List<ulong>();
        }
        else
        {
            SelectGuids.Clear();
        }
    }

    /// <summary>
    /// Click handler passed to every InviteItem, which dispatches on the row's type. Friend and
    /// Group rows with guid ulong.MaxValue are ignored, because that value marks a row with no
    /// single target. Robot and Invalid rows match no branch and do nothing.
    /// </summary>
    public virtual void _OnInvited(InviteItem item, object userData)
    {
        if (null == item || SelectGuids == null)
        {
            return;
        }

        if (InviteItem.ItemType.Friend == item.InviteItemType || InviteItem.ItemType.Group == item.InviteItemType)
        {
            if (item.CurGuid == ulong.MaxValue)
            {
                return;
            }

            // A guid already recorded is blocked only when re-invites are disallowed; with
            // CanInviteAgain true, repeat clicks reach OnInvited every time.
            if (!CanInviteAgain() && SelectGuids.Contains(item.CurGuid))
            {
                return;
            }

            // OnInvited runs first and the && short-circuits, so the guid is recorded only when
            // the subclass reports success and re-invites are off.
            if (OnInvited(item, userData) && !CanInviteAgain())
            {
                SelectGuids.Add(item.CurGuid);
            }

            // The row is switched to its "invited" state whatever OnInvited returned.
            item.SetInviteActive(false);
        }
        else if (InviteItem.ItemType.World == item.InviteItemType)
        {
            // World invites pass three gates in order: a world-chat ban, the world feature unlock
            // (which posts a lock notice), and ChatUtils.CannotWorldChat. The result of OnInvited
            // is ignored here and the row state is not changed.
            if (GC_BAN_CHAT_Handler.IsBan((int)CHAT_TYPE.CT_WORLD, null))
            {
                return;
            }
            if (!TutorialManager.IsFunctionUnlock((int)FUNCTION_UNLOCK_TYPE.FUNCTION_UNLOCK_WORLD))
            {
                TutorialManager.SendFunctionLockNotice((int)FUNCTION_UNLOCK_TYPE.FUNCTION_UNLOCK_WORLD);
                return;
            }
            if (ChatUtils.CannotWorldChat())
            {
                return;
            }
            OnInvited(item, userData);
        }
        else if (InviteItem.ItemType.Guild == item.InviteItemType)
        {
            // Guild invites use the same three gates as World, applied to guild chat.
            if (GC_BAN_CHAT_Handler.IsBan((int)CHAT_TYPE.CT_GUILD))
            {
                return;
            }

            if (!TutorialManager.IsFunctionUnlock((int)FUNCTION_UNLOCK_TYPE.FUNCTION_UNLOCK_GUILD_CHAT))
            {
                TutorialManager.SendFunctionLockNotice((int)FUNCTION_UNLOCK_TYPE.FUNCTION_UNLOCK_GUILD_CHAT);
                return;
            }
            if (ChatUtils.CannotGuildChat())
            {
                return;
            }

            OnInvited(item, userData);
        }
        else if (InviteItem.ItemType.WeChat == item.InviteItemType)
        {
            // WeChat, QQ and CloudSummon rows go straight to OnInvited with no gate and no change
            // to SelectGuids.
            OnInvited(item, userData);
        }
        else if (InviteItem.ItemType.QQ == item.InviteItemType)
        {
            OnInvited(item, userData);
        }
        else if (InviteItem.ItemType.CloudSummon == item.InviteItemType)
        {
            OnInvited(item, userData);
        }
    }

    /// <summary>
    /// Rebuilds the tab's backing list and returns its length; InviteRootController shows the
    /// empty-state node when this returns 0.
    /// </summary>
    public abstract int InitShowList();
    /// <summary>
    /// nIdx indexes the list built by the latest InitShowList call, and the wrap list calls this
    /// once per visible row.
    /// </summary>
    public abstract void OnUpdateInviteItem(GameObject item, int nIdx);
    public abstract string TitleString { get; }
    public abstract string TabString { get; }
    public abstract string EmptyString { get; }
    /// <summary>
    /// With the default false, a Friend or Group target that was invited successfully stays blocked
    /// until SelectGuids is cleared or rebuilt.
    /// </summary>
    public virtual bool CanInviteAgain()
    {
        return false;
    }

    /// <summary>
    /// Returns true when the invite counts as sent, which lets _OnInvited record the guid.
    /// </summary>
    public abstract bool OnInvited(InviteItem item, object userData);


    /// <summary>
    /// Clears SelectGuids, then refills it from the invitation history of the current
    /// TeamController.CopySceneId. It adds every guid that IsCanInvaite rejects, with false as its
    /// third argument, so those rows open as "invited". If the pool, team data, history or scene
    /// entry is missing, the list stays empty.
    /// </summary>
    protected void RefreshList()
    {
        if (SelectGuids != null)
        {
            SelectGuids.Clear();
        }
        else
        {
            SelectGuids = new List<ulong>();
        }

        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.TeamData == null
            || GameManager.PlayerDataPool.TeamData.InvitationHistory == null
            || !GameManager.PlayerDataPool.TeamData.InvitationHistory.ContainsKey(TeamController.CopySceneId))
        {
            return;
        }
        Dictionary<ulong, long> invitation = GameManager.PlayerDataPool.TeamData.InvitationHistory[TeamController.CopySceneId];
        foreach (var item in invitation)
        {
            if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, item.Key, false))
            {
                SelectGuids.Add(item.Key);
            }
        }
    }

    /// <summary>
    /// Same rebuild as the parameterless overload, but for an explicit copy scene id instead of
    /// TeamController.CopySceneId.
    /// </summary>
    protected void RefreshList(int CopySceneId)
    {
        if (SelectGuids != null)
        {
            SelectGuids.Clear();
        }
        else
        {
            SelectGuids = new List<ulong>();
        }

        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.TeamData == null
            || GameManager.PlayerDataPool.TeamData.InvitationHistory == null || !GameManager.PlayerDataPool.TeamData.InvitationHistory.ContainsKey(CopySceneId))
        {
            return;
        }
        Dictionary<ulong, long> invitation = GameManager.PlayerDataPool.TeamData.InvitationHistory[CopySceneId];
        foreach (var item in invitation)
        {
            if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(CopySceneId, item.Key, false))
            {
                SelectGuids.Add(item.Key);
            }
        }
    }
}

/// <summary>
/// Friend tab: lists online friends not already in the team. Its OnInvited returns false, so
/// nothing is recorded unless a subclass overrides it.
/// </summary>
public class FriendBaseInviteLogic : BaseInviteLogic
{
    protected List<Relation> m_ShowListFriends = new List<Relation>();

    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(5888);
        }
    }

    public override string TabString
    {
        get
        {
            return StrDictionary.GetDicByID(5895);
        }
    }

    public override string EmptyString
    {
        get
        {
            return StrDictionary.GetDicByID(5894);
        }
    }

    /// <summary>
    /// Returns 0 when the friend list or its SortedList is null. It also returns 0 when TeamData is
    /// null, except for DrawCardFriendInviteLogic, which may run without a team. Team filters are
    /// applied only when TeamData exists.
    /// </summary>
    public override int InitShowList()
    {
        if (GameManager.PlayerDataPool.Friends == null)
        {
            return 0;
        }

        if (!(this is DrawCardFriendInviteLogic))
        {
            if (GameManager.PlayerDataPool.TeamData == null)
            {
                return 0;
            }
        }

        if (GameManager.PlayerDataPool.Friends.SortedList == null)
        {
            return 0;
        }
        m_ShowListFriends.Clear();
        foreach (var friend in GameManager.PlayerDataPool.Friends.SortedList)
        {
            if (friend == null)
            {
                continue;
            }

            if (friend.Guid != ulong.MaxValue)
            {
                // Friends missing from ChatHistory or with State false are skipped. The
                // ChatHistory relation, not the SortedList entry, is what gets stored and
                // displayed.
                var currentFriendInfor = ChatHistory.GetRelationByGuid(friend.Guid);
                if (currentFriendInfor == null || !currentFriendInfor.State)
                {
                    continue;
                }

                if (GameManager.PlayerDataPool.TeamData != null)
                {
                    // 已组队
                    if (GameManager.PlayerDataPool.TeamData.IsMember(friend.Guid))
                    {
                        continue;
                    }

                    // A friend that IsCanInvaite rejects is still listed while
                    // InviteRootController.Ins exists, so the row can show its invited state
                    // instead of vanishing.
                    if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, friend.Guid, false))
                    {
                        if (InviteRootController.Ins == null)
                        {
                            continue;
                        }
                    }
                }
                m_ShowListFriends.Add(currentFriendInfor);
            }
        }
        return m_ShowListFriends.Count;
    }

    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (null != item)
        {
            InviteItem component = item.GetComponent<InviteItem>();
            if (component == null)
            {
                component = item.AddComponent<InviteItem>();
            }
            // Rows past the end of the list, for example after the list shrank, are left
            // untouched.
            if (null != component && nIdx >= 0 && nIdx < m_ShowListFriends.Count)
            {
                var friend = m_ShowListFriends[nIdx];
                if (friend != null)
                {
                    // The row opens invitable only when the guid is not in SelectGuids. Passing
                    // the level shows the level node when it is above 0, and
                    // GuildMemberTeamInviteLogic later reads that node.
                    component._init(friend.Name, friend.Guid, friend.Icon, friend.IconStr, friend.HeadFrame, !SelectGuids.Contains(friend.Guid), _OnInvited, friend.Level);
                }
            }
        }
    }

    public override bool OnInvited(InviteItem item, object userData)
    {
        return false;
    }
}

/// <summary>
/// Group-chat tab: lists every group chat in the pool, in the dictionary's enumeration order, with
/// no filtering.
/// </summary>
public class GroupBaseInviteLogic : BaseInviteLogic
{
    protected List<GroupChat> m_GroupChatList = new List<GroupChat>();

    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(5888);
        }
    }

    public override string TabString
    {
        get
        {
            return StrDictionary.GetDicByID(7473);
        }
    }

    public override string EmptyString
    {
        get
        {
            return StrDictionary.GetDicByID(7475);
        }
    }

    public override int InitShowList()
    {
        if (GameManager.PlayerDataPool.GroupChats == null || GameManager.PlayerDataPool.GroupChats.groupChatList == null)
        {
            return 0;
        }
        m_GroupChatList.Clear();
        foreach (var kvp in GameManager.PlayerDataPool.GroupChats.groupChatList)
        {
            m_GroupChatList.Add(kvp.Value);
        }

        return m_GroupChatList.Count;
    }

    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (item == null)
        {
            return;
        }

        if (nIdx < 0 || nIdx >= m_GroupChatList.Count)
        {
            return;
        }

        // Unlike the friend and guild tabs, a row object without an InviteItem is left blank
        // instead of getting a new component.
        InviteItem component = item.GetComponent<InviteItem>();
        if (component == null)
        {
            return;
        }
        component.InitGroup(m_GroupChatList[nIdx], _OnInvited, !SelectGuids.Contains(m_GroupChatList[nIdx].guid));
    }

    public override bool OnInvited(InviteItem item, object userData)
    {
        return false;
    }
}

/// <summary>
/// Guild-member tab: CanInviteAgain returns true, so clicks never add to SelectGuids and a member
/// can be invited repeatedly.
/// </summary>
public class GuildMemberBaseInviteLogic : BaseInviteLogic
{
    List<GuildMember> m_ShowListFriends = new List<GuildMember>();

    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(7204);
        }
    }

    public override string TabString
    {
        get
        {
            return StrDictionary.GetDicByID(7205);
        }
    }

    public override string EmptyString
    {
        get
        {
            return StrDictionary.GetDicByID(7206);
        }
    }

    /// <summary>
    /// Needs both GuildData and TeamData, otherwise returns 0.
    /// </summary>
    public override int InitShowList()
    {
        if (GameManager.PlayerDataPool.GuildData == null || GameManager.PlayerDataPool.TeamData == null)
        {
            return 0;
        }

        // Checks the guild member list that the loop below reads, so a null member list empties
        // this tab.
        if (GameManager.PlayerDataPool.GuildData.Members == null)
        {
            return 0;
        }
        m_ShowListFriends.Clear();
        foreach (var kvp in GameManager.PlayerDataPool.GuildData.Members)
        {
            GuildMember member = kvp.Value;

            if (member == null)
            {
                continue;
            }

            // Members are kept only if they are not in the team and IsCanInvaite accepts them.
            if (member.Guid != ulong.MaxValue)
            {
                // 已组队
                if (GameManager.PlayerDataPool.TeamData.IsMember(member.Guid))
                {
                    continue;
                }

                if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, member.Guid, false))
                {
                    continue;
                }

                // Kept only when GetTimeFromLastOnline gives a non-positive number of minutes.
                if (Games.Utils.GetTimeFromLastOnline(member.LastLogin, member.LastLogout).TotalMinutes > 0)
                {
                    continue;
                }

                m_ShowListFriends.Add(member);
            }
        }
        return m_ShowListFriends.Count;
    }

    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (null != item)
        {
            InviteItem component = item.GetComponent<InviteItem>();
            if (component == null)
            {
                component = item.AddComponent<InviteItem>();
            }
            if (null != component && nIdx >= 0 && nIdx < m_ShowListFriends.Count)
            {
                var member = m_ShowListFriends[nIdx];
                if (member != null)
                {
                    // The sprite name is derived from the member's icon id, and the level is cast
                    // to int for _init.
                    component._init(member.Name, member.Guid, member.Icon, Games.Utils.GetIconStrByID(member.Icon), member.HeadFrame, !SelectGuids.Contains(member.Guid), _OnInvited, (int)member.Level);
                }
            }
        }
    }

    public override bool OnInvited(InviteItem item, object userData)
    {
        return false;
    }

    public override bool CanInviteAgain()
    {
        return true;
    }
}

public class GuildMemberTeamInviteLogic : GuildMemberBaseInviteLogic
{
    /// <summary>
    /// Sends a team invite. A row whose level node is visible, as set up by _init with a level
    /// above 0, targets CurGuid through toGuid. Any other row passes CurGuid as inviteGuid instead,
    /// and none of the toGuid checks run. Always returns true once a request is attempted, even if
    /// ReqInviteTeam fails.
    /// </summary>
    public override bool OnInvited(InviteItem item, object userData)
    {
        if (null == item)
        {
            return false;
        }

        if (item.CurGuid == ulong.MaxValue)
        {
            return false;
        }

        ulong toGuid = ulong.MaxValue;
        ulong inviteGuid = ulong.MaxValue;

        if (!item.m_LevelNode.activeSelf)
        {
            inviteGuid = item.CurGuid;
        }
        else
        {
            // Target already in the team: notice 5654 is shown and nothing is sent.
            if (GameManager.PlayerDataPool.TeamData.IsMember(item.CurGuid))
            {
                Games.Utils.CenterNotice(5654);
                return false;
            }

            toGuid = item.CurGuid;

            if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE))
            {
                Games.Utils.CenterNotice(5281);
                return false;
            }
            // The cooldown starts before IsCanInvaite is checked, so an attempt rejected there
            // still blocks the next click for about one second.
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE, 1.005f);

            if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, toGuid, true))
            {
                return false;
            }
        }

        // Only a successful request shows notice 5655 and flips the row to "invited".
        if (TeamHandler.ReqInviteTeam(toGuid, inviteGuid, TeamController.CopySceneId))
        {
            Games.Utils.CenterNotice(5655);
            item.SetInviteActive(false);
        }

        base.OnInvited(item, userData);
        return true;
    }
}
