/*
 * Renders one row of a platform friend ranking list from an _AccountRole plus an optional platform
 * profile, and turns the row's buttons into friend-point, add-friend, recall and head-menu
 * actions. Init must run first: it stores the role in m_AccountRole, which every click handler
 * reads, and each handler returns early while it is unset. Friend-point and add-friend state comes
 * from the player data pool and from the open SocialQQWXFriendListWindow's HadAddFriends set.
 * HideAddFriend also writes to that set, so a later Init keeps the button hidden for a friend
 * already requested. Requests go out as packets or as MsdkController shares, mostly after a
 * confirmation box.
 */
using System;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class QQWXFriendItem : MonoBehaviour
{
    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;
    public GameObject m_LevelObject;
    public UILabel m_LevelLabel;
    public UILabel m_NameLabel;
    public GameObject m_QQSVipIcon;
    public UILabel m_ServerNameLabel;
    public GameObject m_getFriendPoint;
    public GameObject m_giveFriendPoint;
    public GameObject m_addFriend;
    public UILabel m_RankLabel;
    public UISprite m_RankSprite;
    public GameObject m_ButtonObj;
    public GameObject m_ButtonRecall;
    public GameObject m_wxLoginIcon;

    /// <summary>
    /// Set only by Init, and only after its guard clause passes; if Init returned early it stays
    /// null and the handlers below do nothing.
    /// </summary>
    private _AccountRole m_AccountRole;

    /// <summary>
    /// Returns before touching any widget when the role, login user, data pool or friend list is
    /// missing, so the row then keeps whatever it showed before.
    /// </summary>
    public void Init(Msdk.PersonInfo personInfo, _AccountRole accountRole, int rank)
    {
        if (accountRole == null || LoginData.user == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
        {
            return;
        }

        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            UnityEngine.Debug.Log("----------------------QQWXFriendItem--------------------------");

        m_AccountRole = accountRole;

        // On the player's own row the name comes from the local platform nickname and login name;
        // on other rows it comes from personInfo and the role name, and a null personInfo leaves
        // the name label unchanged.
        if (accountRole.Guid == LoginData.user.guid)
        {
            if (GameManager.PlayerDataPool.m_MsdkData != null)
            {
                m_NameLabel.text = StrDictionary.GetDicByID(10319, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName(), LoginData.user.name);
            }
        }
        else if (personInfo != null)
        {
            m_NameLabel.text = StrDictionary.GetDicByID(10319, personInfo.nickName, accountRole.RoleName);
        }

        m_LevelObject.SetActive(true);
        m_LevelLabel.text = accountRole.Level.ToString();
        // Both platform badges are cleared first so they stay hidden when the platform feature is
        // off; InitPlatMark then turns on the one that applies. It reads m_AccountRole, which is
        // why the role is stored above.
        m_QQSVipIcon.SetActive(false);
        m_wxLoginIcon.SetActive(false);

        if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            InitPlatMark(accountRole.TodayMSDKLoginPlat,accountRole.QQSVipEndTime);
        }

        // rank is zero-based: rank 0 displays "1" and uses the first special sprite.
        m_RankLabel.text = (rank + 1).ToString();
        UpdateRankSprite(rank);

        // The action buttons are hidden on the player's own row.
        m_ButtonObj.SetActive(!(LoginData.user.guid == accountRole.Guid));

        // The server name is looked up by the world id taken from the role guid; an unknown world
        // gives an empty label.
        int worldId = accountRole.Guid.GetWorldIdByGuid();
        if (LoginData.dicServerList.ContainsKey(worldId))
        {
            m_ServerNameLabel.text = LoginData.dicServerList[worldId].serverName;
        }
        else
            m_ServerNameLabel.text = string.Empty;

        // When loading finishes, OnLoadTextureFinish hides the placeholder sprite.
        LoadTextureController.LoadTexture(accountRole.Icon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, (o, l) => OnLoadTextureFinish(o, l), LoadTextureController.LoadImageStyle.MEDIUM);

        // These icons are tinted, not hidden. Getting is normal-colored only when the friend is on
        // today's can-get list and has not been claimed yet; giving stays normal until a point is
        // given today.
        ChangeState(m_getFriendPoint, RelationTool.IsInDailyCanGetFriendPointGuids(accountRole.Guid) && !RelationTool.IsInDailyGetFriendPointGuids(accountRole.Guid));
        ChangeState(m_giveFriendPoint, !RelationTool.IsInDailyGiveFriendPointGuids(accountRole.Guid));

        if (LoginData.user == null)
            return;

        // The add button is shown only if the role is not already a friend and, while the list
        // window is open, has not been requested there. The value is applied after the recall
        // section.
        var isAddFriendActive = !GameManager.PlayerDataPool.Friends.IsExist(this.m_AccountRole.Guid);
        if (SocialQQWXFriendListWindow.Ins != null)
        {
            isAddFriendActive &= !SocialQQWXFriendListWindow.Ins.HadAddFriends.Contains(this.m_AccountRole.Guid);
        }

        // Separately, the add sprite is grayed for a role on another world, which matches the
        // refusal in onClickAddFriend.
        ChangeState(m_addFriend, LoginData.user.guid.GetWorldIdByGuid() == accountRole.Guid.GetWorldIdByGuid());

        if (m_ButtonRecall != null)
        {
            var hadRecall = false;
            // A recall counts as already sent if any stored OpenId equals or contains this role's
            // OpenId.
            foreach (var openId in GameManager.PlayerDataPool.RecallOpenIds)
            {
                if (openId == this.m_AccountRole.OpenId || openId.Contains(this.m_AccountRole.OpenId))
                {
                    hadRecall = true;
                    break;
                }
            }

            // ServerAnsiTime and UpdateTime are in seconds, and multiplying by 10,000,000 turns
            // them into TimeSpan ticks. Example: a gap of 691,200 s is 8 days, which shows the
            // button; because Days must be greater than 7, a role idle for exactly 7 full days
            // gets no recall button.
            var updateTimeSpan = new TimeSpan((long)((GameManager.ServerAnsiTime - accountRole.UpdateTime) * 10000000));
            // 角色上一次登录在7天以上且没有被召回过
            m_ButtonRecall.SetActive(updateTimeSpan.Days > 7 && !hadRecall);
        }

        m_addFriend.SetActive(isAddFriendActive);

        // Showing or hiding the add button changes the layout, so the parent grid, if there is
        // one, is told to reposition.
        var grid = m_addFriend.GetComponentInParent<UIGrid>();
        if (grid != null)
        {
            grid.repositionNow = true;
        }
    }

    /// <summary>
    /// Ranks that fall inside m_RankListItemSpecialSprite use their own sprite; negative ranks and
    /// ranks past the end of the array use the common sprite.
    /// </summary>
    void UpdateRankSprite(int nRank)
    {
        if (nRank >= 0 && nRank < GlobeVar.m_RankListItemSpecialSprite.Length)
        {
            m_RankSprite.spriteName = GlobeVar.m_RankListItemSpecialSprite[nRank];
        }
        else
        {
            m_RankSprite.spriteName = GlobeVar.m_RankListItemCommonSprite;
        }
    }

    /// <summary>
    /// Hides the placeholder whether or not the load succeeded. The this == null test uses Unity's
    /// destroyed-object comparison, because the callback can arrive after the row is gone.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (this == null) return;
        if (m_AccountRole == null)
            return;

        if (m_HeadTexture == null)
            return;
        m_HeadIcon.gameObject.SetActive(false);
    }

    /// <summary>
    /// Checks run in this order. The role must be on today's can-get list (else notice 9283), the
    /// daily claim count must be below RelationTool.DailyGetFriendPointTimes (else 9285), and the
    /// role must not be claimed yet today (else 9284). Only then is the claim packet sent. Example:
    /// with a limit of 10 and 10 guids already claimed, even an eligible friend is refused.
    /// </summary>
    public void OnClickGetFriendPoint()
    {
        if (m_AccountRole == null)
            return;
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailyGetFriendPointGuids == null)
            return;

        //是否能领取列表
        if (RelationTool.IsInDailyCanGetFriendPointGuids(m_AccountRole.Guid))
        {
            //领取好友积分次数上限
            if (GameManager.PlayerDataPool.DailyGetFriendPointGuids.Count >= RelationTool.DailyGetFriendPointTimes)
            {
                Utils.CenterNotice(9285);
                return;
            }
            //今日没有领取过
            if (!RelationTool.IsInDailyGetFriendPointGuids(m_AccountRole.Guid))
            {
                var pak = new CG_GET_PLATFORM_FRIEND_POINT_PAK();
                pak.data.getFriendGuid = m_AccountRole.Guid;
                pak.data.getFriendOpenId = m_AccountRole.OpenId;
                pak.SendPacket();
            }
            else
            {
                //今天已经领取过
                Utils.CenterNotice(9284);
            }
        }
        else
        {
            //不在列表里
            Utils.CenterNotice(9283);
        }
    }

    public void OnClickGiveFriendPoint()
    {
        // A null role gets the same notice as a role that already received a point today.
        if (m_AccountRole == null || RelationTool.IsInDailyGiveFriendPointGuids(m_AccountRole.Guid))
        {
            Utils.CenterNotice(9282);
            return;
        }

        var pak = new CG_GIVE_PLATFORM_FRIEND_POINT_PAK();
        pak.data.giveFriendGuid = this.m_AccountRole.Guid;
        pak.data.giveFriendOpenId = this.m_AccountRole.OpenId;
        LogModule.DebugLog("OnClickGiveFriendPoint", true);
        // The prompt text depends on the platform; 9245 is used on any platform other than QQ and
        // WX.
        var contentId = 9245;
        if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_QQ)
        {
            contentId = 10453;
        }
        else if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_WX)
        {
            contentId = 10454;
        }

        // Both buttons send the packet. OK sets isSendMsg first and then sends; Cancel sends the
        // packet as built. The lambda captures pak, so the flag is set on that same packet.
        MessageBoxController.OpenOKCancel(contentId, -1, delegate
        {
            pak.data.isSendMsg = true;
            pak.SendPacket();
        }, pak.SendPacket);
    }

    /// <summary>
    /// Cross-world adds are refused with notice 9281. Otherwise the validation dialog opens, and
    /// OnOpenUIDelegate fills it once it is shown.
    /// </summary>
    public void onClickAddFriend()
    {
        if (m_AccountRole == null || LoginData.user == null || GameManager.PlayerDataPool.Friends == null)
        {
            return;
        }

        if (LoginData.user.guid.GetWorldIdByGuid() != this.m_AccountRole.Guid.GetWorldIdByGuid())
        {
            Utils.CenterNotice(9281);
            return;
        }

        UIManager.ShowUI(UIInfo.SI_ValidateFriendItem, OnOpenUIDelegate);
    }

    /// <summary>
    /// Runs as the validation dialog's OK callback. Recording the guid in HadAddFriends keeps the
    /// button hidden when Init rebuilds this row.
    /// </summary>
    private void HideAddFriend()
    {
        if (this.m_AccountRole == null || this == null)
        {
            return;
        }

        if (SocialQQWXFriendListWindow.Ins != null)
        {
            SocialQQWXFriendListWindow.Ins.HadAddFriends.Add(this.m_AccountRole.Guid);
        }

        this.m_addFriend.SetActive(false);
    }

    /// <summary>
    /// Wires this row into the dialog singleton: the dialog's OK callback becomes HideAddFriend,
    /// and its name, level, guid and icon come from m_AccountRole. Nothing is set when the dialog
    /// instance is missing.
    /// </summary>
    public void OnOpenUIDelegate(bool bSuccess, object param)
    {
        if (SI_ValidateFriendItem.Instance() != null)
        {
            SI_ValidateFriendItem.Instance().DelOnClickOk = this.HideAddFriend;
            SI_ValidateFriendItem.Instance().Name.text = this.m_AccountRole.RoleName;
            SI_ValidateFriendItem.Instance().level.text = this.m_AccountRole.Level.ToString();
            SI_ValidateFriendItem.Instance().Guid = this.m_AccountRole.Guid;
            SI_ValidateFriendItem.Instance().LoadIcon(this.m_AccountRole.Icon);
        }
    }

    /// <summary>
    /// Changes only the color: normal when isNormal is true, gray otherwise. Objects without a
    /// UISprite are left as they are.
    /// </summary>
    public static void ChangeState(GameObject go, bool isNormal)
    {
        var sprite = go.GetComponent<UISprite>();
        if (sprite == null)
        {
            return;
        }
        var color = GlobeVar.GRAYCOLOR;
        if (isNormal)
        {
            color = GlobeVar.NORMALCOLOR;
        }
        sprite.color = color;
    }

    /// <summary>
    /// The prompt is 10467 unless the platform is WX. On OK, the recall message is shared to the
    /// role's OpenId with the matching game-center URL. The platform is checked again inside the
    /// callback, so nothing is sent on a platform that is neither QQ nor WX.
    /// </summary>
    public void OnCLickReCall()
    {
        if (m_AccountRole == null || ObjManager.MainPlayer == null || PlatformHelper.RetData == null)
        {
            return;
        }

        var contentId = 10467;
        if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_WX)
        {
            contentId = 10468;
        }

        MessageBoxController.OpenOKCancel(contentId, -1, () =>
        {
            if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_QQ)
            {
                MsdkController.ShareToServer(StrDictionary.GetDicByID(10276), StrDictionary.GetDicByID(10277, ObjManager.MainPlayer.RoleName), MsdkController.GetQQGameCenterUrl(), StrDictionary.GetDicByID(10278), this.m_AccountRole.OpenId, "MSG_RECALL");
            }
            else if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_WX)
            {
                MsdkController.ShareToServer(StrDictionary.GetDicByID(10276), StrDictionary.GetDicByID(10277, ObjManager.MainPlayer.RoleName), MsdkController.GetWXGameCenterUrl(), StrDictionary.GetDicByID(10278), this.m_AccountRole.OpenId, "MSG_RECALL");
            }
        });
    }
    /// <summary>
    /// On QQ, the VIP icon shows while server time is before qqSVipEndTime. On WX, another player's
    /// row uses the role's own today-login flag; the player's own row, or a row missing its role or
    /// login user, uses the local data pool's flag instead. Other platforms leave both icons
    /// unchanged.
    /// </summary>
    public void InitPlatMark(bool isTodayLoginFromGameCenter, long qqSVipEndTime)
    {
        if (PlatformHelper.RetData == null)
            return;

        if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_QQ)
        {
            m_QQSVipIcon.SetActive(GameManager.ServerAnsiTime < qqSVipEndTime);
            m_wxLoginIcon.SetActive(false);
        }
        else if (PlatformHelper.RetData.platform == (int)EPlatform.EPlatform_WX)
        {
            m_QQSVipIcon.SetActive(false);

            if (LoginData.user != null && m_AccountRole != null && LoginData.user.guid != m_AccountRole.Guid)
            {
                m_wxLoginIcon.SetActive(isTodayLoginFromGameCenter);
            }
            else
            {
                m_wxLoginIcon.SetActive(GameManager.PlayerDataPool.TodayMSDKLoginPlat);
            }
        }
    }

    /// <summary>
    /// A player on a different world gets notice 10508 instead of the head menu.
    /// </summary>
    public void OnHeadClick()
    {
        if (m_AccountRole == null || LoginData.user == null)
        {
            return;
        }

        ulong loginRoleGuid = LoginData.user.guid;
        int myWorldId = loginRoleGuid.GetWorldIdByGuid();
        int accRoleWorldId = m_AccountRole.Guid.GetWorldIdByGuid();
        if (myWorldId != accRoleWorldId)
        {
            Utils.CenterNotice("#{10508}");
            return;
        }

        HeadMenuController.Show(m_AccountRole.Guid,
            m_AccountRole.RoleName,
            m_AccountRole.Icon,
            m_AccountRole.Level,
            -1, ulong.MaxValue,
            string.Empty, false,
            null);
    }

    /// <summary>
    /// Does nothing unless the WX login icon is actually visible in the hierarchy; then it shows
    /// 10675 on the player's own row and 10676 on other rows.
    /// </summary>
    public void OnWXPlatLoginClick()
    {
        if (m_wxLoginIcon == null)
            return;

        if (!m_wxLoginIcon.activeInHierarchy)
            return;

        if (m_AccountRole == null)
            return;

        if (LoginData.user == null)
            return;

        if (LoginData.user.guid == m_AccountRole.Guid)
        {
            Utils.CenterNotice(10675);
        }
        else
        {
            Utils.CenterNotice(10676);
        }
    }
}
