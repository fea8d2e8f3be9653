/*
 * Builds the team-invite list for the current copy scene and handles clicks on its rows.
 * InitShowList keeps friends that pass the team filters and every group chat, in m_SortInfos,
 * ordered by latest activity. It counts the extra rows that go ahead of them: a WeChat or QQ share
 * row, and a guild row. It also sets _hadGuid, which OnUpdateInviteItem reads to lay rows out, so
 * InitShowList must run before rows are drawn. OnInvited either loads a share icon in a coroutine
 * and shares through Msdk, or checks membership, cooldown and invitability before sending a team
 * invite request.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Games;
using Games.GlobeDefine;
using Msdk;

public class TeamFriendInviteLogic : BaseInviteLogic
{
    /// <summary>
    /// One sortable entry: the guid of a friend or a group chat, with the timestamp used to order
    /// it.
    /// </summary>
    protected struct SortInfo
    {
        public ulong guid;
        public long time;
    }
    /// <summary>
    /// Rebuilt by each successful InitShowList; a list row reaches it through its row index minus
    /// the number of extra rows.
    /// </summary>
    protected List<SortInfo> m_SortInfos = new List<SortInfo>();

    /// <summary>
    /// True when the last InitShowList saw the player in a guild; OnUpdateInviteItem then reserves
    /// a row for the guild after any share row.
    /// </summary>
    private bool _hadGuid = false;
    
    public override int InitShowList()
    {
        // Returns 0 and leaves m_SortInfos as it was when any needed data pool is missing.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null || GameManager.PlayerDataPool.Histories == null)
        {
            return 0;
        }

        RefreshList();

        // Counts the non-player rows placed before the sorted entries. The two share checks test
        // RetData.platform against different platform values. The third check adds one for the
        // guild.
        int extNum = 0;
        if (GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX && WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin)
            && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.WECHAT_PLATFORM)
        {
            extNum += 1;
        }
        if (GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX && WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ)
            && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.QQ_PLATFORM)
        {
            extNum += 1;
        }

        if (Guild.InGuild())
        {
            extNum += 1;
            _hadGuid = true;
        }
        else
        {
            _hadGuid = false;
        }

        m_SortInfos.Clear();
        // Entries with the ulong.MaxValue guid are skipped; elsewhere in this code ulong.MaxValue
        // marks an unused invite target.
        foreach (Relation rel in GameManager.PlayerDataPool.Friends.SortedList)
        {
            if (rel != null && rel.Guid != ulong.MaxValue)
            {
                // The relation is looked up again by guid through ChatHistory, and a friend is
                // dropped when that lookup fails or its State is false.
                Relation relation = ChatHistory.GetRelationByGuid(rel.Guid);
                if (null == relation || false == relation.State)
                {
                    continue;
                }

                // The team filters apply only when TeamData exists; without it, every friend that
                // passed the State check is listed.
                if (GameManager.PlayerDataPool.TeamData != null)
                {
                    if (GameManager.PlayerDataPool.TeamData.IsMember(rel.Guid))
                    {
                        continue;
                    }

                    // A friend is dropped for failing IsCanInvaite only while
                    // InviteRootController.Ins is null; while that controller exists, this check
                    // filters nothing.
                    if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, rel.Guid) && null == InviteRootController.Ins)
                    {
                        continue;
                    }

                    if(!GameManager.PlayerDataPool.TeamData.CheckRelationLvLimit(relation))
                    {
                        continue;
                    }
                }

                SortInfo item = new SortInfo();
                item.guid = relation.Guid;
                // The last chat time is used when a history exists; otherwise AddTime is used, so
                // a friend the player never chatted with sorts by when they were added.
                ChatHistory history = GameManager.PlayerDataPool.Histories.Get(relation.Guid);
                if (null != history)
                {
                    item.time = history.m_lastTime;
                }
                else
                {
                    item.time = relation.AddTime;
                }

                m_SortInfos.Add(item);
            }
        }

        // Group chats get no team filters; only null entries are skipped, and the time falls back
        // to createTime.
        if (GameManager.PlayerDataPool.GroupChats != null && GameManager.PlayerDataPool.GroupChats.groupChatList != null)
        {
            foreach (GroupChat gch in GameManager.PlayerDataPool.GroupChats.groupChatList.Values)
            {
                if (null == gch)
                {
                    continue;
                }

                SortInfo item = new SortInfo();
                item.guid = gch.guid;
                ChatHistory history = GameManager.PlayerDataPool.Histories.Get(gch.guid);
                if (null != history)
                {
                    item.time = history.m_lastTime;
                }
                else
                {
                    item.time = gch.createTime;
                }

                m_SortInfos.Add(item);
            }
        }

        m_SortInfos.Sort(new Comparison<SortInfo>(sortFunc));
        // Extra rows are added to the entry count, e.g. 5 entries plus a WeChat row plus a guild
        // row returns 7.
        return m_SortInfos.Count + extNum;
    }

    /// <summary>
    /// Orders entries by time, newest first, with ties broken by the larger guid first. For
    /// example, times 50 and 80 put 80 first; equal times with guids 7 and 9 put 9 first. It
    /// returns 0 only for equal time and guid.
    /// </summary>
    private int sortFunc(SortInfo a, SortInfo b)
    {
        if (a.time == b.time)
        {
            if (a.guid == b.guid)
            {
                return 0;
            }
            else if (a.guid > b.guid)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
        else if (a.time > b.time)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Maps a row index to a share row, the guild row or a sorted entry. Example with a share row
    /// and a guild: index 0 is the share row, index 1 is the guild, and index 4 shows
    /// m_SortInfos[2]. With only a guild: index 0 is the guild and index 3 shows m_SortInfos[2].
    /// </summary>
    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (null == item || nIdx < 0)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null || GameManager.PlayerDataPool.Histories == null)
        {
            return;
        }
        InviteItem iteml = item.GetComponent<InviteItem>();
        if (null == iteml)
        {
            return;
        }
        // extNum is recomputed here instead of being read from InitShowList, and it counts at most
        // one share row.
        int extNum = 0;
        // The share row is counted under the same conditions as in InitShowList.
        if (GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX && WGPlatform.Instance != null && PlatformHelper.RetData != null
            && ((WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin) && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.WECHAT_PLATFORM)
            || (WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ) && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.QQ_PLATFORM)))
        {
            extNum += 1;
        }
        // WeChat is tested before QQ for row 0. For share rows the invite button state comes from
        // whether the guild guid is in SelectGuids.
        if (extNum > 0 && nIdx == 0 && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.WECHAT_PLATFORM)
        {
            iteml.InitWeChat(_OnInvited, false == SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
        }
        else if (extNum > 0 && nIdx == 0 && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.QQ_PLATFORM)
        {
            iteml.InitQQ(_OnInvited, false == SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
        }
        else if (_hadGuid)
        {
            // The guild row sits right after any share row, so its index is extNum - 1 once the
            // guild has been counted.
            extNum += 1;
            if (nIdx == extNum - 1)
            {
                if (iteml != null)
                {
                    iteml.InitGuild(_OnInvited, false == SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
                }
            }
            else
            {
                // The extra rows are subtracted so the index points into m_SortInfos.
                OnUpdateInviteItemOthor(item, nIdx - extNum);
            }
        }
        else
        {
            OnUpdateInviteItemOthor(item, nIdx - extNum);
        }
    }

    /// <summary>
    /// Fills a row from m_SortInfos[nIdx], adding an InviteItem component if the row has none; an
    /// index out of range leaves the row unchanged. The same guid is looked up as both a relation
    /// and a group chat, and when both exist the group setup runs last.
    /// </summary>
    public void OnUpdateInviteItemOthor(GameObject item, int nIdx)
    {
        if (null != item)
        {
            InviteItem iteml = item.GetComponent<InviteItem>();
            if (null == iteml)
            {
                iteml = item.AddComponent<InviteItem>();
            }
            if (null != iteml && nIdx >= 0 && nIdx < m_SortInfos.Count)
            {
                SortInfo sortInfo = m_SortInfos[nIdx];
                Relation relation = ChatHistory.GetRelationByGuid(sortInfo.guid);
                if (null != relation)
                {
                    iteml._init(relation.Name, relation.Guid, relation.Icon, relation.IconStr, relation.HeadFrame, (false == SelectGuids.Contains(relation.Guid)), _OnInvited, relation.Level);
                }

                GroupChat chat = GameManager.PlayerDataPool.GroupChats.Get(sortInfo.guid);
                if (null != chat)
                {
                    iteml.InitGroup(chat, _OnInvited, (false == SelectGuids.Contains(chat.guid)));
                }
            }
        }
    }

    /// <summary>
    /// Returns true for every path that shows a notice, starts a share or stops on a refused
    /// invite. It returns false only when the request call fails or the item type matches no
    /// branch.
    /// </summary>
    public override bool OnInvited(InviteItem item, object userData)
    {
        if (null == item)
        {
            return false;
        }

        InviteItem iteml = item.GetComponent<InviteItem>();
        if (null == iteml)
        {
            return false;
        }
        if (iteml.InviteItemType == InviteItem.ItemType.WeChat)
        {
            ShareToWeChat();
            return true;
        }
        if (iteml.InviteItemType == InviteItem.ItemType.QQ)
        {
            ShareToQQ();
            return true;
        }
        ulong target_guid = iteml.CurGuid;
        if (iteml.InviteItemType == InviteItem.ItemType.Group || iteml.InviteItemType == InviteItem.ItemType.Friend)
        {
            target_guid = iteml.CurGuid;
        }

        if (GameManager.PlayerDataPool.TeamData != null && GameManager.PlayerDataPool.TeamData.IsMember(target_guid))
        {
            Utils.CenterNotice((int)ClientNoticeType.tot_gn_double_invite_notice, false);
            return true;
        }

        // An active cooldown blocks the click. Otherwise the cooldown of 1.005 seconds is set
        // before the invitability check, so a refused attempt still blocks another click for that
        // long.
        if (GameManager.CDManager.GetCoolDown(GlobeDefine.COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE))
        {
            Utils.CenterNotice((int)ClientNoticeType.tot_gn_interval_too_short, false);
            return true;
        }

        // 有时差
        GameManager.CDManager.SetCoolDown(GlobeDefine.COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE, 1.005f);
        // The third argument true is passed only here, on the click path; the list filters call
        // IsCanInvaite without it.
        if (GameManager.PlayerDataPool.TeamData == null || !GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, target_guid,true))
        {
            return true;
        }

        if (iteml.InviteItemType == InviteItem.ItemType.Friend)
        {
            // ReqInviteTeam takes a player guid, then a group guid, then the scene, with
            // ulong.MaxValue for an unused target. A friend goes first, a group second, and the
            // guild passes ulong.MaxValue for both. On success the row's button is disabled and
            // the list refreshed.
            if (TeamHandler.ReqInviteTeam(target_guid, ulong.MaxValue, TeamController.CopySceneId))
            {
                Utils.CenterNotice((int)ClientNoticeType.tot_gn_has_invite_send, false);
                item.SetInviteActive(false);
                RefreshList();
                return true;
            }
        }
        else if(iteml.InviteItemType == InviteItem.ItemType.Guild)
        {
            if (TeamHandler.ReqInviteTeam(ulong.MaxValue, ulong.MaxValue, TeamController.CopySceneId))
            {
                Utils.CenterNotice(7525, false);
                item.SetInviteActive(false);
                RefreshList();
                return true;
            }
        }
        else if(iteml.InviteItemType == InviteItem.ItemType.Group)
        {
            if (TeamHandler.ReqInviteTeam(ulong.MaxValue, target_guid, TeamController.CopySceneId))
            {
                Utils.CenterNotice(7525, false);
                item.SetInviteActive(false);
                RefreshList();
                return true;
            }
        }
        return false;
    }

    public override bool CanInviteAgain()
    {
        return true;
    }

    /// <summary>
    /// EmptyString, TabString and TitleString are text looked up in StrDictionary by fixed id.
    /// </summary>
    public override string EmptyString
    {
        get
        {
            return StrDictionary.GetDicByID(5894);
        }
    }

    public override string TabString
    {
        get
        {
            return StrDictionary.GetDicByID(5895);
        }
    }
    
    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(5888);
        }
    }

    /// <summary>
    /// Needs InviteRootController.Ins to host the icon coroutine and does nothing without it; if
    /// WeChat is not installed, a message box opens instead.
    /// </summary>
    private void ShareToWeChat()
    {
        if (InviteRootController.Ins == null)
        {
            return;
        }

        if (WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
        {
            // Runs after the icon loads, and stops on a null texture, on no team, or on missing
            // team data.
            Action<Texture2D> action = (tex2D) =>
            {
                if (tex2D == null)
                {
                    return;
                }

                Team team = GameManager.PlayerDataPool.TeamData as Team;
                if (team == null || !team.IsHaveTeam())
                {
                    return;
                }

                var data = team.TeamData;
                if (data == null)
                {
                    return;
                }

                string title = StrDictionary.GetDicByID(10280, TeamHandler.GetCopySceneName());
                string desc = StrDictionary.GetDicByID(10281, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName());
                // Builds a comma-separated payload of 1, the last server, 2, the team id, the copy
                // scene id, battle times and the guild guid. Each reqDataEx entry is then appended
                // after its own comma, e.g. two entries a and b end the string with ",a,b".
                string msdkExtInfo = string.Format("{0},{1},{2},{3},{4},{5},{6}", 1, PlayerPreferenceData.LastServer, 2, data.id, data.copysceneid, data.battleTimes, GameManager.PlayerDataPool.GuildData.Guid);
                StringBuilder sb = new StringBuilder();
                for (int i=0; i != data.reqDataEx.Count; ++i)
                {
                    sb.Append(string.Format(",{0}", data.reqDataEx[i].ToString()));
                }
                msdkExtInfo += sb.ToString();

                MsdkController.ShareToWeixin(title, "MSG_INVITE", desc, tex2D.EncodeToPNG(), msdkExtInfo);
            };
            InviteRootController.Ins.StartCoroutine(GetShareIcon(GetStreamingAssetsShareIconPath(), action));
        }
        else
        {
            MessageBoxController.OpenOK(6369, -1, null, -1, -1);
        }
    }

    /// <summary>
    /// Same flow and payload as ShareToWeChat, but the payload is turned into a game-center URL
    /// through MsdkController and shared to QQ with the string from entry 10372.
    /// </summary>
    private void ShareToQQ()
    {
        if (InviteRootController.Ins == null)
        {
            return;
        }

        if (WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ))
        {
            Action<Texture2D> action = (tex2D) =>
            {
                if (tex2D == null)
                {
                    return;
                }

                Team team = GameManager.PlayerDataPool.TeamData as Team;
                if (team == null || !team.IsHaveTeam())
                {
                    return;
                }

                var data = team.TeamData;
                if (data == null)
                {
                    return;
                }
                string title = StrDictionary.GetDicByID(10282, TeamHandler.GetCopySceneName());
                string desc = StrDictionary.GetDicByID(10283, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName());
                string msdkExtInfo = string.Format("{0},{1},{2},{3},{4},{5},{6}", 1, PlayerPreferenceData.LastServer, 2, data.id, data.copysceneid, data.battleTimes, GameManager.PlayerDataPool.GuildData.Guid);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i != data.reqDataEx.Count; ++i)
                {
                    sb.Append(string.Format(",{0}", data.reqDataEx[i].ToString()));
                }
                msdkExtInfo += sb.ToString();
                string msdkGameCenterUrl = MsdkController.GetQQGameCenterUrl(msdkExtInfo);
                string localQQIcon = StrDictionary.GetDicByID(10372);
                MsdkController.ShareToQQ(title, desc, msdkGameCenterUrl, tex2D.EncodeToPNG(), localQQIcon);
            };
            InviteRootController.Ins.StartCoroutine(GetShareIcon(GetStreamingAssetsShareQQIconPath(), action));
        }
        else
        {
            MessageBoxController.OpenOK(6368, -1, null, -1, -1);
        }
    }

    IEnumerator GetShareIcon(string path, Action<Texture2D> action)
    {
        WWW www = new WWW(path);
        yield return www;
        while (!www.isDone)
        {
            yield return new WaitForEndOfFrame();
        }
        yield return www.texture;
        if (action != null)
        {
            action(www.texture);
        }
    }
    /// <summary>
    /// Both share icon paths come from StrDictionary entry 10372, the same entry ShareToQQ uses for
    /// its icon string.
    /// </summary>
    public static string GetStreamingAssetsShareIconPath()
    {
        return StrDictionary.GetDicByID(10372);
    }
    public static string GetStreamingAssetsShareQQIconPath()
    {
        return StrDictionary.GetDicByID(10372);
    }
}
