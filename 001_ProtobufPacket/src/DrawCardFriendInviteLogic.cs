/*
 * Builds the invite list for a draw-card room and handles taps on its rows. Fixed rows come first:
 * a WeChat or QQ share row, cloud summon, world and guild. After them come online friends who are
 * not in the team, and group chats, newest activity first. InitShowList fills m_SortInfos and the
 * _hadGuid and _hadWorld flags and returns the row count. OnUpdateInviteItem relies on that state:
 * it maps each row index to a fixed row or, once the fixed rows are subtracted, to an m_SortInfos
 * entry. OnInvited either starts a share coroutine on InviteRootController.Ins or sends an invite
 * packet, throttled by a half-second cooldown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Msdk;
using UnityEngine;

/*
 * 邀请房间, 邀请步骤: 邀请界面, 好友界面(现个人信息界面),信息界面
 * 
 * */
public class DrawCardFriendInviteLogic : FriendBaseInviteLogic
{
    /// <summary>
    /// 排序算法中间存储变量
    /// </summary>
    protected struct SortInfo
    {
        /// <summary>
        /// Guid of a friend or group chat, and its sort key: the last chat time when a history
        /// exists, otherwise the friend add time or the group creation time.
        /// </summary>
        public ulong guid;
        public long time;
    }

    /// <summary>
    /// Rebuilt on each InitShowList call; its order is the display order of the rows after the
    /// fixed ones, and OnUpdateInviteItemOthor indexes into it.
    /// </summary>
    protected List<DrawCardFriendInviteLogic.SortInfo> m_SortInfos
        = new List<DrawCardFriendInviteLogic.SortInfo>();

    /// <summary>
    /// Set by InitShowList; OnUpdateInviteItem reads them to decide whether guild and world rows
    /// come before the sorted entries.
    /// </summary>
    private bool _hadGuid = false;
    private bool _hadWorld = false;

    /// <summary>
    /// Scene id passed to the TeamData invite checks and to TeamController.SetCopySceneInfo;
    /// nothing in this class assigns it again.
    /// </summary>
    private int _copySceneID = -100;

    /// <summary>
    /// Returns the fixed rows counted below plus every friend and group kept in m_SortInfos.
    /// Example: WeChat login with WeChat installed and sharing on, a room of type 0 with cloud
    /// summon open, in a guild, with 3 eligible friends and 1 group, gives 1 + 1 + 1 + 1 + 4 = 8.
    /// </summary>
    public override int InitShowList()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null ||
            GameManager.PlayerDataPool.Histories == null)
        {
            return 0;
        }

        RefreshList(_copySceneID);

        // The WeChat and QQ rows each need the config switch, the app installed and a matching
        // login platform value; because each needs a different value, at most one of them counts.
        int nWechatId = 0;
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX
            && Msdk.WGPlatform.Instance != null
            && Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin)
            && PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1)
        {
            nWechatId++;
        }

        int nQQId = 0;
        if (Games.GlobeDefine.GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX
            && Msdk.WGPlatform.Instance != null
            && Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ)
            && PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2)
        {
            nQQId++;
        }
        
        // Counted only while the room window is open, its room type casts to 0 and draw-card data
        // reports cloud summon open.
        int nCloudSummonId = 0;
        if (DrawCardMyRoomWindow.Instance != null
            && (int)DrawCardMyRoomWindow.Instance.GetDrawCardRoomType() == 0
            && GameManager.PlayerDataPool.DrawCardData.IsOpenCloudSummon())
        {
            ++nCloudSummonId;
        }

        int nCount = nWechatId + nQQId + nCloudSummonId;
        if (Guild.InGuild())
        {
            nCount += 1;
            _hadGuid = true;
        }
        else
        {
            _hadGuid = false;
        }

        // The world row is counted on every call.
        nCount += 1;
        _hadWorld = true;

        m_SortInfos.Clear();

        // Friends are gathered only while InviteRootController.Ins exists; otherwise only group
        // chats fill the list.
        if (InviteRootController.Ins != null)
        {
            foreach (Relation relation in GameManager.PlayerDataPool.Friends.SortedList)
            {
                // Skips the ulong.MaxValue guid, friends with no relation or a false State, team
                // members, and anyone TeamData will not allow to be invited for _copySceneID.
                if (relation != null && relation.Guid != ulong.MaxValue)
                {
                    Relation r = ChatHistory.GetRelationByGuid(relation.Guid);
                    if (r == null || !r.State)
                    {
                        continue;
                    }

                    if (GameManager.PlayerDataPool.TeamData != null)
                    {
                        if (GameManager.PlayerDataPool.TeamData.IsMember(relation.Guid))
                        {
                            continue;
                        }

                        if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(_copySceneID, relation.Guid, false))
                        {
                            continue;
                        }
                    }

                    SortInfo info = new SortInfo();
                    info.guid = r.Guid;
                    // A chat history takes precedence over the add time as the sort key.
                    ChatHistory cache = GameManager.PlayerDataPool.Histories.Get(r.Guid);
                    if (cache != null)
                    {
                        info.time = cache.m_lastTime;
                    }
                    else
                    {
                        info.time = r.AddTime;
                    }

                    m_SortInfos.Add(info);
                }
            }
        }

        if (GameManager.PlayerDataPool.GroupChats != null
            && GameManager.PlayerDataPool.GroupChats.groupChatList != null)
        {
            // Group chats are added without the state and team filters applied to friends.
            foreach (GroupChat group in GameManager.PlayerDataPool.GroupChats.groupChatList.Values)
            {
                if (group == null)
                {
                    continue;
                }

                SortInfo info = new SortInfo();
                info.guid = group.guid;
                ChatHistory cache = GameManager.PlayerDataPool.Histories.Get(group.guid);
                if (cache != null)
                {
                    info.time = cache.m_lastTime;
                }
                else
                {
                    info.time = group.createTime;
                }

                m_SortInfos.Add(info);
            }
        }

        m_SortInfos.Sort(new Comparison<SortInfo>(sortFunc));

        return m_SortInfos.Count + nCount;
    }

    /// <summary>
    /// Sorts by descending time, then by descending guid, and returns 0 only for equal time and
    /// guid. Example: time 200 against time 100 returns -1, so 200 comes first; equal times with
    /// guids 7 and 5 put 7 first.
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
        else
        {
            if (a.time > b.time)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
    }

    /// <summary>
    /// Maps a list index to a row. With cloud summon, index 0 is the cloud summon row (type
    /// argument 1 on platform 1, 0 on platform 2), index 1 is the WeChat or QQ row, world sits at
    /// nBase and guild at nBase + 1, and later indexes shift down by nBase + 2. Example: share and
    /// cloud summon both on and in a guild gives nBase 2, world at 2, guild at 3, and index 4 reads
    /// m_SortInfos[0].
    /// </summary>
    public override void OnUpdateInviteItem(GameObject item, int nIdx)
    {
        if (item == null || nIdx < 0)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null ||
            GameManager.PlayerDataPool.Histories == null)
        {
            return;
        }

        InviteItem inviteItem = item.GetComponent<InviteItem>();
        if (inviteItem == null)
        {
            return;
        }
        // Cloud summon rows are placed only when the open room window reports a Leader room.
        bool hadCloudSummon = DrawCardMyRoomWindow.Instance != null
                            && DrawCardMyRoomWindow.Instance.GetDrawCardRoomType() == DrawCardRoomType.Leader;
        // The share row is counted under the same conditions as in InitShowList.
        bool bShare = Games.GlobeDefine.GlobeVar._GameConfig.m_OpenTeamFriendInviteQQWX && Msdk.WGPlatform.Instance != null && PlatformHelper.RetData != null
            && ((Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin) && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.WECHAT_PLATFORM)
            || (Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ) && PlatformHelper.RetData.platform == (int)PlatformHelper.PLATFORM.QQ_PLATFORM));
        // nBase counts the rows before world: 1 for a share row, and 1 more below when cloud
        // summon applies.
        int nBase = bShare ? 1 : 0;
        if (hadCloudSummon && GameManager.PlayerDataPool.DrawCardData.IsOpenCloudSummon() && PlatformHelper.RetData != null)
        {
            nBase += 1;
            if (nIdx == 0 && PlatformHelper.RetData.platform == 1)
            {
                inviteItem.InitCloudSummon(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid), 1);
            }
            else if (nIdx == 0 && PlatformHelper.RetData.platform == 2)
            {
                inviteItem.InitCloudSummon(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid), 0);
            }
            
            else if (nIdx == 1 && bShare && PlatformHelper.RetData.platform == 1)
            {
                inviteItem.InitWeChat(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
            }
            else if (nIdx == 1 && bShare && PlatformHelper.RetData.platform == 2)
            {
                inviteItem.InitQQ(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
            }
            else if (_hadWorld && _hadGuid)
            {
                if (nIdx == nBase)
                {
                    inviteItem.InitWorld(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
                }
                else if (nIdx == nBase + 1)
                {
                    inviteItem.InitGuild(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
                }
                else
                {
                    // Subtract the leading fixed slots and the world and guild slots so the rest index into m_SortInfos.
                    OnUpdateInviteItemOthor(item, nIdx - nBase - 2);
                }
            }
            else if (!_hadWorld && _hadGuid)
            {
                if (nIdx == 1)
                {
                    inviteItem.InitGuild(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
                }
                else
                {
                    OnUpdateInviteItemOthor(item, nIdx - 1);
                }
            }
            else if (_hadWorld && !_hadGuid)
            {
                if (nIdx == nBase)
                {
                    inviteItem.InitWorld(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
                }
                else
                {
                    OnUpdateInviteItemOthor(item, nIdx - nBase - 1);
                }
            }
            else
            {
                OnUpdateInviteItemOthor(item, nIdx);
            }
        }
        else if (nIdx == 0 && bShare && PlatformHelper.RetData.platform == 1)
        {
            inviteItem.InitWeChat(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
        }
        else if (nIdx == 0 && bShare && PlatformHelper.RetData.platform == 2)
        {
            inviteItem.InitQQ(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
        }
        else if (_hadWorld && _hadGuid)
        {
            if (nIdx == nBase)
            {
                inviteItem.InitWorld(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
            }
            else if (nIdx == nBase + 1)
            {
                inviteItem.InitGuild(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
            }
            else
            {
                OnUpdateInviteItemOthor(item, nIdx - nBase - 2);
            }
        }
        else if (!_hadWorld && _hadGuid)
        {
            if (nIdx == 1)
            {
                inviteItem.InitGuild(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
            }
            else
            {
                OnUpdateInviteItemOthor(item, nIdx - 1);
            }
        }
        else if (_hadWorld && !_hadGuid)
        {
            if (nIdx == nBase)
            {
                inviteItem.InitWorld(new Action<InviteItem, object>(_OnInvited), !SelectGuids.Contains(GameManager.PlayerDataPool.GuildData.Guid));
            }
            else
            {
                OnUpdateInviteItemOthor(item, nIdx - nBase - 1);
            }
        }
        else
        {
            OnUpdateInviteItemOthor(item, nIdx);
        }
    }

    /// <summary>
    /// Fills a row from m_SortInfos[nIdx] and ignores indexes out of range. The guid is looked up
    /// both as a friend relation and as a group chat, and each match initialises the cell. The
    /// active flag is true only while the guid is not in SelectGuids.
    /// </summary>
    public void OnUpdateInviteItemOthor(GameObject item, int nIdx)
    {
        if (null != item)
        {
            InviteItem cell = Games.Utils.TryAddComponent<InviteItem>(item);
            if (null != cell && nIdx >= 0 && nIdx < m_SortInfos.Count)
            {
                SortInfo info = m_SortInfos[nIdx];

                Relation r = ChatHistory.GetRelationByGuid(info.guid);
                if (r != null)
                {
                    cell._init(r.Name, r.Guid, r.Icon, r.IconStr, r.HeadFrame, !SelectGuids.Contains(r.Guid), _OnInvited,
                        r.Level);
                }

                GroupChat g = GameManager.PlayerDataPool.GroupChats.Get(info.guid);
                if (g != null)
                {
                    cell.InitGroup(g, _OnInvited, !SelectGuids.Contains(g.guid));
                }
            }
        }
    }

    /// <summary>
    /// Share and cloud summon rows start their share and return true. For other rows, a guid
    /// already in the team or an active DRAWCARD_CHAR cooldown shows a notice and returns true.
    /// Otherwise the 0.5 s cooldown is set before the TeamData invite check, so a refused invite
    /// still blocks taps for half a second. A sent invite calls SetInviteActive(false) on the row
    /// and returns false.
    /// </summary>
    public override bool OnInvited(InviteItem item, object userData)
    {
        if (null == item)
        {
            return false;
        }

        InviteItem w = item.GetComponent<InviteItem>();
        if (w == null)
        {
            return false;
        }
        
        if (w.InviteItemType == InviteItem.ItemType.WeChat)
        {
            ShareToWeChat();
            return true;
        }
        
        if (w.InviteItemType == InviteItem.ItemType.QQ)
        {
            ShareToQQ();
            return true;
        }

        if (w.InviteItemType == InviteItem.ItemType.CloudSummon)
        {
            ShareSmallProgram();
            return true;
        }

        ulong guid = w.CurGuid;

        if (w.InviteItemType == InviteItem.ItemType.Group || w.InviteItemType == InviteItem.ItemType.Friend)
        {
            guid = w.CurGuid;
        }

        if (GameManager.PlayerDataPool.TeamData != null && GameManager.PlayerDataPool.TeamData.IsMember(guid))
        {
            Games.Utils.CenterNotice(5654, false);
            return true;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.DRAWCARD_CHAR))
        {
            Games.Utils.CenterNotice(5281, false);
            return true;
        }

        TeamController.SetCopySceneInfo(_copySceneID, null);
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.DRAWCARD_CHAR, 0.5f);
        if (GameManager.PlayerDataPool.TeamData == null ||
            !GameManager.PlayerDataPool.TeamData.IsCanInvaite(_copySceneID, guid, true))
        {
            return true;
        }

        CG_DRAWCARD_INVITE_PAK sPacket = new CG_DRAWCARD_INVITE_PAK();
        // Only friend invites add to SelectGuids; world, guild and group sends are not recorded.
        if (w.InviteItemType == InviteItem.ItemType.Friend)
        {
            sPacket.data.PlayerGuid.Add(item.CurGuid);
            SelectGuids.Add(w.CurGuid);
        }
        else if (w.InviteItemType == InviteItem.ItemType.World)
        {
            sPacket.data.SendWorld = true;
        }
        else if (w.InviteItemType == InviteItem.ItemType.Guild)
        {
            sPacket.data.SendGuild = true;
        }
        else if (w.InviteItemType == InviteItem.ItemType.Group)
        {
            sPacket.data.GroupGuid.Add(item.CurGuid);
        }

        sPacket.SendPacket();

        item.SetInviteActive(false);

        return false;
    }

    public override bool CanInviteAgain()
    {
        return true;
    }

    public override string EmptyString
    {
        get { return StrDictionary.GetDicByID(5894); }
    }

    public override string TabString
    {
        get { return StrDictionary.GetDicByID(5895); }
    }

    public override string TitleString
    {
        get { return StrDictionary.GetDicByID(5888); }
    }
    
    #region Share

    /// <summary>
    /// Loads the WeChat icon from StreamingAssets in a coroutine on InviteRootController.Ins. If
    /// the texture and both draw-card singletons are present, it shares a room invite. Without
    /// WeChat installed, a message box opens instead.
    /// </summary>
    public void ShareToWeChat()
    {
        if (InviteRootController.Ins == null)
        {
            return;
        }

        if (WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
        {
            Action<Texture2D> action = (tex2D =>
            {
                if (tex2D == null)
                {
                    return;
                }
            
                if (DrawCardMyRoomWindow.Instance == null)
                {
                    return;
                }

                if (DrawCardController.Instance == null)
                {
                    return;
                }

                ProtobufPacket._DrawCardRoom roomData = DrawCardMyRoomWindow.Instance.GetRoomData();
                string title = StrDictionary.GetDicByID(9670, GetRoomName(roomData.RoomType));
                string content = StrDictionary.GetDicByID(9671, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName(), GetRoomName(roomData.RoomType));
                // Invite payload as comma-separated text; e.g. last server 12, room 345, type 1
                // gives "0,12,345,1".
                string inviteContent = string.Format("{0},{1},{2},{3}", 0, PlayerPreferenceData.LastServer, roomData.RoomId, roomData.RoomType);
                MsdkController.ShareToWeixin(title, "MSG_INVITE",
                    content, tex2D.EncodeToPNG(), inviteContent);
            });

            InviteRootController.Ins.StartCoroutine(GetShareIcon(GetStreamingAssetsShareIconPath(), action));
        }
        else
        {
            MessageBoxController.OpenOK(6369, -1, null, -1, -1);
        }
    }
    
    /// <summary>
    /// Same flow as ShareToWeChat with its own icon file. The invite string becomes a QQ
    /// game-center URL and is sent with a dictionary summary.
    /// </summary>
    private void ShareToQQ()
    {
        if (InviteRootController.Ins == null)
        {
            return;
        }

        if (WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ))
        {
            Action<Texture2D> action = (tex2D =>
            {
                if (tex2D == null)
                {
                    return;
                }
            
                if (DrawCardMyRoomWindow.Instance == null)
                {
                    return;
                }

                if (DrawCardController.Instance == null)
                {
                    return;
                }
                ProtobufPacket._DrawCardRoom roomData = DrawCardMyRoomWindow.Instance.GetRoomData();
                string title = StrDictionary.GetDicByID(9670, GetRoomName(roomData.RoomType));
                string content = StrDictionary.GetDicByID(9671, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName(), GetRoomName(roomData.RoomType));
                string inviteContent = string.Format("{0},{1},{2},{3}", 0, PlayerPreferenceData.LastServer, roomData.RoomId, roomData.RoomType);
                string url = MsdkController.GetQQGameCenterUrl(inviteContent, string.Empty);
                string summary = StrDictionary.GetDicByID(10372);
                MsdkController.ShareToQQ(title, content, url, tex2D.EncodeToPNG(), summary);
            });

            InviteRootController.Ins.StartCoroutine(GetShareIcon(GetStreamingAssetsShareQQIconPath(), action));
        }
        else
        {
            MessageBoxController.OpenOK(6368, -1, null, -1, -1);
        }
    }
    
    /// <summary>
    /// Platform 1 shares the cloud-summon mini program to WeChat and platform 2 shares the
    /// cloud-summon page to QQ; a null login or any other platform does nothing.
    /// </summary>
    public void ShareSmallProgram()
    {
        LoginRet loginRet = PlatformHelper.RetData;
        if (loginRet == null)
        {
            return;
        }
        if (loginRet.platform == 1)
        {
            InviteRootController.Ins.StartCoroutine(SendToWXWithMiniApp());
        }
        else if (loginRet.platform == 2)
        {
            InviteRootController.Ins.StartCoroutine(ShareProgramToQQ());
        }
    }
    
    /// <summary>
    /// Downloads the thumbnail named in the cloud-summon table row and stops if the platform, the
    /// row or the download fails. It then sends a WeChat mini-program message to a chat session,
    /// with the image as quality-100 JPEG, the H5 URL and the mini-app path.
    /// </summary>
    private IEnumerator SendToWXWithMiniApp()
    {
        if (WGPlatform.Instance == null)
        {
            yield break;
        }

        Tab_DrawCardCloudSummon cloudSummonTable = TableManager.GetDrawCardCloudSummonByID(GlobeVar.DrawCardCloudSummonID, 0);
        if (cloudSummonTable == null)
        {
            yield break;
        }
        string thumbImgUr = cloudSummonTable.ShareThumbImgUrl;
        WWW www = new WWW(thumbImgUr);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }
        if (www.texture != null)
        {
            eWechatScene eScene = eWechatScene.WechatScene_Session;
            string strTitle = cloudSummonTable.ShareTitle;
            string strDesc = cloudSummonTable.ShareDesc;
            byte[] imageData = www.texture.EncodeToJPG(100);
            string url = GetCloudSummonH5Url();
            string mediaTagName = StrDictionary.GetDicByID(10459);
            string miniAppPath = GetMiniAppPath();
            string userName = string.Empty;
            bool hdImageData = false;
            string szBranchLink = string.Empty;
            string szBranchQuery = string.Empty;
            WGPlatform.Instance.WGSendToWXWithMiniApp(eScene, strTitle, strDesc, imageData, imageData.Length, url, mediaTagName, miniAppPath, hdImageData,
                userName, szBranchLink, string.Empty, Msdk.eMiniProgramType.ProgramType_Release, szBranchQuery);
        }
    }
    
    /// <summary>
    /// Same download as SendToWXWithMiniApp, then shares the H5 URL to QQ with the JPEG and passes
    /// the thumbnail URL as the last argument.
    /// </summary>
    private IEnumerator ShareProgramToQQ()
    {
        if (WGPlatform.Instance == null)
        {
            yield break;
        }
        
        Games.Table.Tab_DrawCardCloudSummon cloudSummonTable = TableManager.GetDrawCardCloudSummonByID(GlobeVar.DrawCardCloudSummonID, 0);
        if (cloudSummonTable == null)
        {
            yield break;
        }
        
        string imgUrl = cloudSummonTable.ShareThumbImgUrl;
        WWW www = new WWW(imgUrl);
        yield return www; 
        if (!string.IsNullOrEmpty(www.error))
        { 
            yield break; 
        } 
        if (www.texture != null)
        {
            string title = cloudSummonTable.ShareTitle;
            string description = cloudSummonTable.ShareDesc;
            string shareTagURL = GetCloudSummonH5Url();
            byte[] extarInt = www.texture.EncodeToJPG(100);
            MsdkController.ShareToQQ(title, description, shareTagURL, extarInt, imgUrl);
        } 
    }
    
    /// <summary>
    /// Waits until the WWW load is done, then invokes action with its texture; the share callbacks
    /// return early on a null texture.
    /// </summary>
    private IEnumerator GetShareIcon(string path, Action<Texture2D> action)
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
            action.Invoke(www.texture);
        }
    }
    
    private string GetStreamingAssetsShareIconPath()
    {
        return Application.streamingAssetsPath + "/shareIcon.png";
    }

    private string GetStreamingAssetsShareQQIconPath()
    {
        return Application.streamingAssetsPath + "/shareQQIcon.png";
    }

    /// <summary>
    /// Room names are consecutive dictionary entries: type 0 reads 9299, type 2 reads 9301.
    /// </summary>
    public string GetRoomName(int roomType)
    {
        return StrDictionary.GetDicByID(9299 + roomType);
    }
    
    /// <summary>
    /// Appends openid, worldid, platfromid and roomid to a base URL read from the dictionary, with
    /// only the openid call passing true to AppendUrl. Returns an empty string when no room window
    /// is open, and an empty openid when there is no login data.
    /// </summary>
    public string GetCloudSummonH5Url()
    {
        if (DrawCardMyRoomWindow.Instance == null)
        {
            return string.Empty;
        }
        
        string szH5Url = StrDictionary.GetDicByID(10455);
        string strOpenId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;
        int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);
        szH5Url += Games.Utils.AppendUrl("openid", strOpenId, true);
        szH5Url += Games.Utils.AppendUrl("worldid", worldId.ToString(), false);
        szH5Url += Games.Utils.AppendUrl("platfromid", PlatformHelper.RetData.platform.ToString(), false);
        szH5Url += Games.Utils.AppendUrl("roomid", DrawCardMyRoomWindow.Instance.GetRoomData().RoomId.ToString(), false);
        
        return szH5Url;
    }
    
    /// <summary>
    /// Builds the same four parameters as GetCloudSummonH5Url on a mini-app base path from another
    /// dictionary entry.
    /// </summary>
    public string GetMiniAppPath()
    {
        if (DrawCardMyRoomWindow.Instance == null)
        {
            return string.Empty;
        }

        string szMiniAppPath = StrDictionary.GetDicByID(10457);
        int worldId = Games.Utils.GetWorldIdByGuid(LoginData.user.guid);
        string strOpenId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;
        szMiniAppPath += Games.Utils.AppendUrl("openid", strOpenId, true);
        szMiniAppPath += Games.Utils.AppendUrl("worldid", worldId.ToString(), false);
        szMiniAppPath += Games.Utils.AppendUrl("platfromid", PlatformHelper.RetData.platform.ToString(), false);
        szMiniAppPath += Games.Utils.AppendUrl("roomid", DrawCardMyRoomWindow.Instance.GetRoomData().RoomId.ToString(), false);
        
        return szMiniAppPath;
    }

    /// <summary>
    /// Hashes "gameOpenid=&lt;openid&gt;", the shareTime parameter from the server time and a
    /// dictionary suffix with GetStringMD5, and returns the hash.
    /// </summary>
    public string GetMiniAppToken(string openid)
    {
        string szPostData = string.Format("gameOpenid={0}", openid);
        szPostData += Games.Utils.AppendUrl("shareTime", GameManager.ServerAnsiTime.ToString(), false);
        szPostData += StrDictionary.GetDicByID(10456);
        szPostData = Games.Utils.GetStringMD5(szPostData);
        return szPostData;
    }

    #endregion
}
