/*
 * Shows and drives a guild panel for binding the guild to a QQ or Weixin chat group through the
 * Msdk platform layer, picking the branch from the platform id in PlatformHelper.RetData. Awake
 * subscribes platform-specific Msdk result events and OnDestroy removes the same handlers. Start
 * clears the widgets, then refreshes the panel from local guild data and sends an admin query
 * whose answer comes back through the query callbacks. Button clicks start create, unbind, join or
 * remind requests; their callbacks report the result and send CG_SAVE_GUILDGROUPID_PAK to store or
 * clear the guild's group id. The cached QQGroupInfo or WXGroupInfo from the last member query is
 * what JoinGroup later relies on.
 */
using System;
using Games.RankModule;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Msdk;

public class GuildBindQQOrWXGroupController : MonoBehaviour
{
    /// <summary>
    /// The admin button and label are shown only to the guild owner; the member pair is shown to
    /// everyone else. Each refresh path sets both buttons so that only one is visible.
    /// </summary>
    public GameObject m_uiAdminButton;
    public GameObject m_uiMemberButton;
    public UILabel m_uiAdminLabel;
    public UILabel m_uiMemberLabel;
    public GameObject m_QQIcon;
    public GameObject m_WeixinIcon;

    /// <summary>
    /// Cached by UpdateMemberStatus(QQGroupInfo) from the last successful member query. JoinGroup
    /// reads it to decide whether a join request is needed, and returns without doing anything
    /// while it is still null.
    /// </summary>
    private QQGroupInfo m_QQGroupInfo;
    /// <summary>
    /// Cached by UpdateMemberStatus(WXGroupInfo); JoinGroup checks the player's open id against its
    /// openIdList.
    /// </summary>
    private WXGroupInfo m_WXGroupInfo;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while a live panel exists.
    /// </summary>
    public static GuildBindQQOrWXGroupController _instance = null;

    /// <summary>
    /// Error codes that HandleQQErrorCodeAndNotice maps to dedicated dictionary tips. Any other QQ
    /// code falls back to a generic formatted message.
    /// </summary>
    enum QQErrorCode
    {
        QueryIDIPFail = -182008,//System busy. please try again later.
        CreateFail = -182003,//Cannot set taglist and establish guild relations for this guild member due to the number of members limited.
        FrequentCreation = 221011,//创建群组失败:创建次数已达到上限
    }

    /// <summary>
    /// Relation values arrive from Msdk as ints, but QQGroupInfo stores them as strings.
    /// Comparisons therefore use the enum's int rendered as text; for example, NONE is compared as
    /// "4".
    /// </summary>
    enum QQGroupInfoRelation
    {
        //值为1  表示该openid 是群主（群创建者） 
        OWNER = 1,
        //值为2 表示是管理员 
        ADMIN = 2,
        //值为3 表示是群成员 
        REGULAR = 3,
        //值为4 表示既不是群主，也不是管理员 
        NONE = 4,
    }



    /// <summary>
    /// Events are wired here rather than in Start so that handlers exist before any request is
    /// sent. When Msdk is absent, no handler is added and the panel still runs, but no request
    /// result will reach it.
    /// </summary>
    private void Awake()
    {
        _instance = this;

        if (Msdk.MsdkEvent.Instance == null)
        {
            LogModule.ErrorLog("Msdk Instance is null.");
            return;
        }

        // Only one platform's event set is subscribed. QQ uses the V2 events and also gets
        // RemindGuildLeaderV2Event, which has no Weixin counterpart.
        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            Msdk.MsdkEvent.Instance.CreateWXGroupEvent += new CreateWXGroupDelegate(CreateGroupCallback);
            Msdk.MsdkEvent.Instance.JoinWXGroupEvent += new JoinWXGroupDelegate(JoinWXGroupCallback);
            Msdk.MsdkEvent.Instance.QueryGroupEvent += new QueryGroupDelegate(QueryWXGroupInfoCallback);
            Msdk.MsdkEvent.Instance.UnbindGroupEvent += new UnbindGroupDelegate(UnbindGroupCallBack);
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            // CreateGroupCallback serves both platforms' create events, and UnbindGroupCallBack
            // serves both unbind events, because both take a GroupRet.
            Msdk.MsdkEvent.Instance.OnCreateGroupV2Event += new OnCreateGroupV2Delegate(CreateGroupCallback);
            Msdk.MsdkEvent.Instance.OnJoinGroupV2Event += JoinQQGroupV2CallBack;
            Msdk.MsdkEvent.Instance.QueryGroupInfoV2Event += QueryQQGroupInfoV2Callback;
            Msdk.MsdkEvent.Instance.RemindGuildLeaderV2Event += RemindGuildLeaderV2Callback;
            Msdk.MsdkEvent.Instance.UnbindGroupV2Event += UnbindGroupCallBack;
        }
    }

    private void Start()
    {
        // Labels and icons are reset first. RefreshGroupState can return early on config switches
        // and leave them untouched, and SetPlatIcon changes nothing on other platforms.
        m_uiAdminLabel.text = string.Empty;
        m_uiMemberLabel.text = string.Empty;
        m_QQIcon.SetActive(false);
        m_WeixinIcon.SetActive(false);
        RefreshGroupState();
        // The query runs whether or not RefreshGroupState returned early. Its callback may save a
        // group id for the owner or refresh the member label once the platform answers.
        QueryAdminStatus();
    }

    private void OnDestroy()
    {
        _instance = null;
        // Unsubscribing uses the same platform check as Awake. Removing a newly built delegate
        // still detaches the handler, because C# delegate equality compares the target and the
        // method.
        if (Msdk.MsdkEvent.Instance == null)
        {
            LogModule.ErrorLog("Msdk Instance is null.");
            return;
        }

        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            Msdk.MsdkEvent.Instance.CreateWXGroupEvent -= new CreateWXGroupDelegate(CreateGroupCallback);
            Msdk.MsdkEvent.Instance.JoinWXGroupEvent -= new JoinWXGroupDelegate(JoinWXGroupCallback);
            Msdk.MsdkEvent.Instance.QueryGroupEvent -= new QueryGroupDelegate(QueryWXGroupInfoCallback);
            Msdk.MsdkEvent.Instance.UnbindGroupEvent -= new UnbindGroupDelegate(UnbindGroupCallBack);
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            Msdk.MsdkEvent.Instance.OnCreateGroupV2Event -= new OnCreateGroupV2Delegate(CreateGroupCallback);
            Msdk.MsdkEvent.Instance.OnJoinGroupV2Event -= JoinQQGroupV2CallBack;
            Msdk.MsdkEvent.Instance.QueryGroupInfoV2Event -= QueryQQGroupInfoV2Callback;
            Msdk.MsdkEvent.Instance.RemindGuildLeaderV2Event -= RemindGuildLeaderV2Callback;
            Msdk.MsdkEvent.Instance.UnbindGroupV2Event -= UnbindGroupCallBack;
        }
    }

    /// <summary>
    /// Returns null when the player data pool is not loaded. Every caller guards against that
    /// before touching guild fields.
    /// </summary>
    private Guild GetGuild()
    {
        if (GameManager.PlayerDataPool != null)
        {
            return GameManager.PlayerDataPool.GuildData;
        }
        return null;
    }

    /// <summary>
    /// 对应平台的id
    /// </summary>
    /// <returns></returns>
    private int GetAreaId()
    {
        if (PlatformHelper.RetData == null)
            return -1;

        switch ((ePlatform)PlatformHelper.RetData.platform)
        {
            case ePlatform.ePlatform_QQ:
                return (int)ePlatform.ePlatform_QQ;
            case ePlatform.ePlatform_Weixin:
                return (int)ePlatform.ePlatform_Weixin;
            default:
                return PlatformHelper.RetData.platform;
        }
    }

    /// <summary>
    /// 平台id
    /// </summary>
    /// <returns></returns>
    private int GetPlatId()
    {
        if (PlatformHelper.RetData == null)
            return -1;

        return PlatformHelper.RetData.platform;
    }

    #region 刷新群名面板状态

    //刷新当前群名面板状态
    private ProtobufPacket.GuildPrivilege GetGuildPrivilege()
    {
        Guild guild = GetGuild();
        if (guild == null || !Guild.InGuild())
        {
            return ProtobufPacket.GuildPrivilege.GP_NONE;
        }
        return guild.MyPriv;
    }

    /// <summary>
    /// 刷新状态
    /// </summary>
    public void RefreshGroupState()
    {
        if (!GlobeVar._GameConfig.m_bIsGuildGroupOpen || !GlobeVar._GameConfig.m_bIsMSDKQQWXOpen) return;

        SetPlatIcon();

        bool bIsGuildLeader = GetGuildPrivilege() == ProtobufPacket.GuildPrivilege.GP_OWNER;
        if (bIsGuildLeader)
        {
            UpdateAdminStatus();
        }
        else
        {
            UpdateMemberStatus();
        }
    }

    /// <summary>
    /// 会长状态下刷新群备状态
    /// </summary>
    private void UpdateAdminStatus()
    {
        Guild guild = GetGuild();
        if (guild == null)
        {
            m_uiAdminButton.SetActive(false);
            m_uiMemberButton.SetActive(false);
            return;
        }

        if (string.IsNullOrEmpty(guild.GroupId))
        {
            if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
            {
                m_uiAdminLabel.text = StrDictionary.GetDicByID(9118);
            }
            else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
            {
                m_uiAdminLabel.text = StrDictionary.GetDicByID(9119);
            }
        }
        else
        {
            if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
            {
                m_uiAdminLabel.text = StrDictionary.GetDicByID(9122);
            }
            else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
            {
                m_uiAdminLabel.text = GetGuild().Name;
            }
        }

        m_uiAdminButton.SetActive(true);
        m_uiMemberButton.SetActive(false);
    }

    /// <summary>
    /// 查询会长的群状态
    /// </summary>
    public void QueryAdminStatus()
    {
        // The two platforms key the query differently. Weixin sends the guild Guid as text plus
        // the player's open id, while QQ sends the stored GroupId, which may be empty before a
        // group is bound. The answer lands in QueryWXGroupInfoCallback or
        // QueryQQGroupInfoV2Callback.
        Guild guild = GetGuild();

        if (guild == null || GetPlatId() == -1 || Msdk.WGPlatform.Instance == null
            || PlatformHelper.RetData == null)
        {
            return;
        }

        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            string wxGroupGameId = guild.Guid.ToString();
            Msdk.WGPlatform.Instance.WGQueryWXGroupInfo(wxGroupGameId, PlatformHelper.RetData.open_id);
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            Msdk.WGPlatform.Instance.WGQueryQQGroupInfoV2(guild.GroupId);
        }
    }

    /// <summary>
    /// 会员状态下刷新群备状态
    /// </summary>
    public void UpdateMemberStatus()
    {
        Guild guild = GetGuild();
        if (guild == null)
        {
            m_uiAdminButton.SetActive(false);
            m_uiMemberButton.SetActive(false);
            return;
        }
        if (!string.IsNullOrEmpty(guild.GroupId))
        {
            QueryGroup();
        }
        else
        {
            m_uiMemberLabel.text = StrDictionary.GetDicByID(9120);
        }

        m_uiAdminButton.SetActive(false);
        m_uiMemberButton.SetActive(true);
    }

    /// <summary>
    /// A null info hides both buttons. Otherwise the info is cached for JoinGroup. Any relation
    /// other than NONE, whether owner, admin or regular member, counts as membership and shows the
    /// group name. For example, relation "3" shows the name, while "4" shows dictionary text 9120.
    /// </summary>
    public void UpdateMemberStatus(QQGroupInfo info)
    {
        if (info == null)
        {
            m_uiAdminButton.SetActive(false);
            m_uiMemberButton.SetActive(false);
            return;
        }
        m_QQGroupInfo = info;
        LogModule.DebugLog("relation:" + info.ToString());

        bool bIsNotMember = info.relation == ((int)QQGroupInfoRelation.NONE).ToString();
        if (!bIsNotMember)
        {
            m_uiMemberLabel.text = m_QQGroupInfo.groupName;
        }
        else
        {
            m_uiMemberLabel.text = StrDictionary.GetDicByID(9120);
        }

        m_uiAdminButton.SetActive(false);
        m_uiMemberButton.SetActive(true);
    }

    /// <summary>
    /// Membership here means that the player's open id appears in the group's openIdList. A member
    /// sees the guild name, because the Weixin group is keyed by the guild Guid and no separate
    /// group name is used.
    /// </summary>
    public void UpdateMemberStatus(WXGroupInfo info)
    {
        if (GetGuild() == null || info == null || PlatformHelper.RetData == null)
        {
            m_uiAdminButton.SetActive(false);
            m_uiMemberButton.SetActive(false);
            return;
        }
        m_WXGroupInfo = info;
        LogModule.DebugLog("relation:" + info.ToString());
        bool bIsMember = info.openIdList.Contains(PlatformHelper.RetData.open_id);
        if (bIsMember)
        {
            m_uiMemberLabel.text = GetGuild().Name;
        }
        else
        {
            m_uiMemberLabel.text = StrDictionary.GetDicByID(9120);
        }

        m_uiAdminButton.SetActive(false);
        m_uiMemberButton.SetActive(true);
    }

    #endregion

    #region Btn Click

    public void OnBtnClick()
    {
        // The cooldown is set before the guild check, so even a click that finds no guild blocks
        // further clicks for 3f on the BIND_QQWX_GROUP timer.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BIND_QQWX_GROUP))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BIND_QQWX_GROUP, 3f);


        Guild guild = GetGuild();
        if (guild == null) return;

        bool bHasGroup = !string.IsNullOrEmpty(guild.GroupId);

        // The four outcomes depend on owner-or-not and group-or-not. An owner with a group
        // confirms and then unbinds. An owner without one creates a group. A member with a group
        // joins it. A member without one is offered a leader reminder on QQ, or only a notice on
        // Weixin.
        if (GetGuildPrivilege() == ProtobufPacket.GuildPrivilege.GP_OWNER)
        {
            if (bHasGroup)
            {
                MessageBoxController.OpenOKCancel(9134, -1, UnBindGroup, null, -1, -1, -1, -1);

            }
            else
            {
                BindGroup();
            }
        }
        else
        {
            if (bHasGroup)
            {
                JoinGroup();
            }
            else
            {
                if (GetPlatId() == (int)ePlatform.ePlatform_QQ)
                {
                    MessageBoxController.OpenOKCancel(9121, -1, RemindGuildLeaderV2, null, -1, -1, -1, -1);
                }
                else if (GetPlatId() == (int)ePlatform.ePlatform_Weixin)
                {
                    MessageBoxController.OpenOK(9121, -1, null, -1, -1);
                }
            }
        }
    }

    /// <summary>
    /// 查询群聊
    /// </summary>
    public void QueryGroup()
    {
        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            QueryQQGroupInfoV2();
            return;
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            QueryWXGroupStatus();
            return;
        }
    }

    /// <summary>
    /// 创建并绑定群聊
    /// </summary>
    public void BindGroup()
    {
        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            CreateQQGroupV2();
            return;
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            CreateWXGroup();
            return;
        }
    }

    /// <summary>
    /// 解绑群聊
    /// </summary>
    public void UnBindGroup()
    {
        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            UnbindQQGroupV2();
            return;
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            UnbindWXGroup();
            return;
        }
    }

    /// <summary>
    /// 加入群聊
    /// </summary>
    public void JoinGroup()
    {
        //group info.
        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            // Depends on an earlier member query having cached the group info. Until then, a click
            // here is ignored without any message.
            if (m_QQGroupInfo == null) return;

            bool bIsNotMember = m_QQGroupInfo.relation == ((int)QQGroupInfoRelation.NONE).ToString();
            if (bIsNotMember)
            {
                JoinQQGroupV2();
                return;
            }
            else
            {
                //You are already a member.
                LogModule.DebugLog("You are already a member.");
                return;
            }
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            if (m_WXGroupInfo == null || PlatformHelper.RetData == null) return;
            // On Weixin, the player is already a member when their open id is in the cached
            // openIdList. Only non-members send a join request.
            bool bIsMember = m_WXGroupInfo.openIdList.Contains(PlatformHelper.RetData.open_id);
            if (!bIsMember)
            {
                JoinWXGroup();
                return;
            }
            else
            {
                //You are already a member.
                LogModule.DebugLog("You are already a member.");
                return;
            }
        }
    }

    #endregion

    #region Callback
    /// <summary>
    /// Shared result handler for QQ V2 and Weixin group creation. It shows a generic failure box on
    /// a null result, a missing guild, a missing platform payload or an unknown platform. On flag 0
    /// it builds the save packet with a platform-specific group id. Other flags go to the
    /// platform's error-code handler.
    /// </summary>
    private void CreateGroupCallback(GroupRet ret)
    {
        if (ret == null)
        {
            MessageBoxController.OpenOK(9123, -1, null, -1, -1);
            return;
        }
        LogModule.DebugLog("create ret:" + ret.ToString());
        Guild guild = GetGuild();
        if (guild == null)
        {
            LogModule.DebugLog("create ret:null == guild");
            MessageBoxController.OpenOK(9123, -1, null, -1, -1);
        }
        else if (ret.flag == 0)
        {
            CG_SAVE_GUILDGROUPID_PAK pak = new CG_SAVE_GUILDGROUPID_PAK();

            if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
            {
                LogModule.DebugLog("create ret: pak.data.groupId");

                if (ret.mQQGroupInfoV2 == null)
                {
                    MessageBoxController.OpenOK(9123, -1, null, -1, -1);
                    return;
                }

                // The QQ payload can list several groups, and the one whose name equals the guild
                // name is taken as the new group. If none matches, the method returns without
                // saving or showing any message.
                bool bFind = false;
                foreach (var item in ret.mQQGroupInfoV2._qqGroups)
                {
                    if (item._groupName == guild.Name)
                    {
                        pak.data.groupId = item._groupId;
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {
                    return;
                }
            }
            else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
            {
                if (ret.mWXGroupInfo == null)
                {
                    MessageBoxController.OpenOK(9123, -1, null, -1, -1);
                    return;
                }
                // On Weixin the saved group id is the guild Guid as text, which is the same key
                // used by CreateWXGroup and QueryWXGroupStatus. UnbindWXGroup later sends this
                // stored value back.
                pak.data.groupId = guild.Guid.ToString();
            }
            else
            {
                MessageBoxController.OpenOK(9123, -1, null, -1, -1);
                return;
            }


            // IsUnbind false tells the server this is a bind, as opposed to the empty-id unbind
            // packets below.
            pak.data.IsUnbind = false;
            LogModule.DebugLog("create ret pak.SendPacket()");
            pak.SendPacket();
        }
        else
        {
            if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
            {
                HandleQQErrorCodeAndNotice(ret);
            }
            else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
            {
                HandleWxErrorCodeAndNotice(ret);
            }
        }


    }
    #endregion

    #region QQBindAndUnbind
    /// <summary>
    /// create new qq group.
    /// </summary>
    private void CreateQQGroupV2()
    {
        // Fills the V2 GameGuild request from the guild, the logged-in user and the last server.
        // zoneId and partition both take the last server number, and areaId takes the platform
        // number from GetAreaId. The result arrives in CreateGroupCallback.
        Guild guild = GetGuild();
        if (guild == null || LoginData.user == null || Msdk.WGPlatform.Instance == null) return;

        //创建群名需传入的参数GameGuild对象，其中plat会在业务内部进行自动赋值
        Msdk.GameGuild gameGuild = new Msdk.GameGuild();
        //必填 传入区服信息
        gameGuild.guildId = guild.Guid.ToString();
        //必填 传入帮会名称
        gameGuild.guildName = guild.Name;
        //必填 传入区服信息
        gameGuild.zoneId = PlayerPreferenceData.LastServer.ToString();
        //必填 传入用户的角色id
        gameGuild.roleId = LoginData.user.guid.ToString();
        //必填 传入角色的名称
        gameGuild.roleName = LoginData.user.name;
        //必填 传入游戏分区信息
        gameGuild.partition = PlayerPreferenceData.LastServer.ToString();
        //必填 传入用户所在地理分区（QQ：( QQ ）、微信: （WX））
        gameGuild.areaId = GetAreaId().ToString();

        WGPlatform.Instance.WGCreateQQGroupV2(gameGuild);

        LogModule.DebugLog("++++CreateQQGroupV2+++");
    }

    /// <summary>
    /// query qq group info
    /// </summary>
    public void QueryQQGroupInfoV2()
    {
        // Sends the stored GroupId, which is empty when the guild has not yet saved one.
        Guild guild = GetGuild();
        if (guild == null || GetPlatId() == -1 || Msdk.WGPlatform.Instance == null)
        {
            return;
        }
        Msdk.WGPlatform.Instance.WGQueryQQGroupInfoV2(guild.GroupId);
    }

    /// <summary>
    /// query qq group info call back
    /// </summary>
    /// <param name="ret"></param>
    public void QueryQQGroupInfoV2Callback(GroupRet ret)
    {
        LogModule.DebugLog("QueryQQGroupInfoV2Callback" + ret.ToString());
        //判断业务返回的结果：成功
        if (ret.flag == 0)
        {
            bool bIsGuildLeader = GetGuildPrivilege() == ProtobufPacket.GuildPrivilege.GP_OWNER;
            if (ret.mQQGroupInfoV2 != null)
            {
                //如果有群配置
                if (bIsGuildLeader)
                {
                    bool bIsLeader = ret.mQQGroupInfoV2._relation == (int)QQGroupInfoRelation.OWNER;
                    if (bIsLeader)
                    {
                        Guild guild = GetGuild();
                        if (guild != null && string.IsNullOrEmpty(guild.GroupId))
                        {
                            CG_SAVE_GUILDGROUPID_PAK pak = new CG_SAVE_GUILDGROUPID_PAK();
                            pak.data.IsUnbind = false;
                            bool bFind = false;
                            foreach (var item in ret.mQQGroupInfoV2._qqGroups)
                            {
                                if (item._groupName == guild.Name)
                                {
                                    pak.data.groupId = item._groupId;
                                    bFind = true;
                                    break;
                                }
                            }
                            if (bFind)
                            {
                                pak.SendPacket();
                                LogModule.DebugLog("QueryQQGroupInfoV2Callback: ret pak.SendPacket");
                            }


                        }
                    }
                    else
                    {
                        LogModule.DebugLog("QueryQQGroupInfoV2Callback: UnbindQQGroupV2");
                        UnbindQQGroupV2();
                    }
                }
                else
                {
                    // The group name is found by matching the stored GroupId. When nothing
                    // matches, groupName keeps its default and only the relation is filled.
                    QQGroupInfo info = new QQGroupInfo();
                    info.relation = ret.mQQGroupInfoV2._relation.ToString();
                    Guild memberGuild = GetGuild();
                    if (memberGuild != null)
                    {
                        foreach (var item in ret.mQQGroupInfoV2._qqGroups)
                        {
                            if (item._groupId == memberGuild.GroupId)
                            {
                                info.groupName = item._groupName;
                                break;
                            }
                        }
                    }
                    UpdateMemberStatus(info);
                }
            }

        }
        else
        {
            // Failures are only logged here, so the member label keeps whatever UpdateMemberStatus
            // set before the query.
            LogModule.ErrorLog("Query QQ GroupInfo errcode:" + ret.errorCode);
        }
    }

    /// <summary>
    /// UnbindQQGroupV2
    /// </summary>
    public void UnbindQQGroupV2()
    {
        // Unlike create and join, this request carries userZoneId instead of role fields. Both
        // zone values come from the last server.
        Guild guild = GetGuild();
        if (guild == null || LoginData.user == null || Msdk.WGPlatform.Instance == null) return;

        Msdk.GameGuild gameGuild = new Msdk.GameGuild();
        //必填 传入区服信息
        gameGuild.guildId = guild.Guid.ToString();
        //必填 传入帮会名称
        gameGuild.guildName = guild.Name;
        //必填 传入区服信息
        gameGuild.zoneId = PlayerPreferenceData.LastServer.ToString();
        //必填 传入用户的角色id
        gameGuild.userZoneId = PlayerPreferenceData.LastServer.ToString();

        gameGuild.areaId = GetAreaId().ToString();

        //type为"1"时，解绑要去掉频道的公会标识  
        //type为"0"时，解绑不去去掉频道的公会标识 
        gameGuild.type = "0";

        WGPlatform.Instance.WGUnbindQQGroupV2(gameGuild);
    }

    /// <summary>
    /// Shared by both platforms' unbind events. On success, an empty group id is sent with IsUnbind
    /// true. For Weixin error -10007, the same clearing packet is sent only after the player
    /// confirms the message box. Other errors show message 9127 formatted with the error code.
    /// </summary>
    private void UnbindGroupCallBack(GroupRet ret)
    {
        LogModule.DebugLog(ret.ToString());
        if (ret.flag == 0)
        {
            CG_SAVE_GUILDGROUPID_PAK pak = new CG_SAVE_GUILDGROUPID_PAK();
            pak.data.groupId = string.Empty;
            pak.data.IsUnbind = true;
            pak.SendPacket();
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin
            && ret.errorCode == -10007)
        {
            MessageBoxController.OpenOK(StrDictionary.GetDicByID(11017), string.Empty, () =>
            {
                CG_SAVE_GUILDGROUPID_PAK pak2 = new CG_SAVE_GUILDGROUPID_PAK();
                pak2.data.groupId = string.Empty;
                pak2.data.IsUnbind = true;
                pak2.SendPacket();
            });
        }
        else
        {
            MessageBoxController.OpenOK(StrDictionary.GetClientDictionaryString("#{9127}", ret.errorCode));
        }

        // This runs right after any packet is sent and before the server replies, so it reads the
        // guild data as held locally at that moment.
        RefreshGroupState();
    }

    /// <summary>
    /// JoinQQGroupV2
    /// </summary>
    public void JoinQQGroupV2()
    {
        // The group to join is passed separately as the stored GroupId, not inside GameGuild.
        Guild guild = GetGuild();
        if (guild == null || LoginData.user == null || Msdk.WGPlatform.Instance == null) return;

        Msdk.GameGuild gameGuild = new Msdk.GameGuild();
        //必填 传入区服信息
        gameGuild.guildId = guild.Guid.ToString();

        //必填 传入区服信息
        gameGuild.zoneId = PlayerPreferenceData.LastServer.ToString();
        //必填 传入用户的角色id
        gameGuild.roleId = LoginData.user.guid.ToString();
        //必填 传入角色的名称
        gameGuild.roleName = LoginData.user.name;
        //必填 传入游戏分区信息
        gameGuild.partition = PlayerPreferenceData.LastServer.ToString();

        gameGuild.areaId = GetAreaId().ToString();
        WGPlatform.Instance.WGJoinQQGroupV2(gameGuild, guild.GroupId);
    }

    /// <summary>
    /// JoinQQGroupV2Callback
    /// </summary>
    /// <param name="ret"></param>
    private void JoinQQGroupV2CallBack(GroupRet ret)
    {
        LogModule.DebugLog(ret.ToString());
        if (ret.flag == 0)
        {
            Games.Utils.CenterNotice(9125);
        }
        else
        {
            MessageBoxController.OpenOK(StrDictionary.GetClientDictionaryString("#{9126}", ret.errorCode));
        }
        RefreshGroupState();
    }

    /// <summary>
    /// Requires the guild owner's open id. Without it the request is skipped and only a log line is
    /// written. The leader's zone is filled with the player's own last server, and roleName comes
    /// from the player data pool rather than from LoginData.
    /// </summary>
    public void RemindGuildLeaderV2()
    {
        Guild guild = GetGuild();
        if (guild == null || LoginData.user == null || Msdk.WGPlatform.Instance == null || guild.Owner == null)
        {
            LogModule.ErrorLog("remind guild leader fail.");
            return;
        }

        if (string.IsNullOrEmpty(guild.Owner.OwnerOpenid))
        {
            LogModule.ErrorLog("remind guild leader fail,because owner openid is nil.");
            return;
        }

        Msdk.GameGuild gameGuild = new Msdk.GameGuild();
        //必填 传入区服信息
        gameGuild.guildId = guild.Guid.ToString();

        //必填 传入区服信息
        gameGuild.roleId = LoginData.user.guid.ToString();
        //必填 传入角色的名称
        gameGuild.roleName = GameManager.PlayerDataPool.Name;
        //必填 传入区服信息
        gameGuild.zoneId = PlayerPreferenceData.LastServer.ToString();
        //必填 传入用户的角色id
        gameGuild.userZoneId = PlayerPreferenceData.LastServer.ToString();

        gameGuild.leaderOpenId = guild.Owner.OwnerOpenid;
        gameGuild.leaderRoleId = guild.Owner.Guid.ToString();
        gameGuild.leaderZoneId = PlayerPreferenceData.LastServer.ToString();
        gameGuild.areaId = GetAreaId().ToString();

        //type为1时代表红点提醒
        //type为0时代表小窗提醒
        gameGuild.type = "0";

        WGPlatform.Instance.WGRemindGuildLeaderV2(gameGuild);
    }

    /// <summary>
    /// Only success is shown to the player. A failure is logged and the panel is not refreshed.
    /// </summary>
    private void RemindGuildLeaderV2Callback(GroupRet ret)
    {
        LogModule.DebugLog(ret.ToString());
        if (ret.flag == 0)
        {
            Games.Utils.CenterNotice(9129);
        }
        else
        {
            LogModule.ErrorLog("remind guild leader fail.");
        }
    }
    #endregion

    #region WeixinBindAndUnbind
    /// <summary>
    /// Keys the Weixin group by the guild Guid as text, together with the guild name and the
    /// player's name. The result arrives in CreateGroupCallback.
    /// </summary>
    private void CreateWXGroup()
    {
        Guild guild = GetGuild();
        if (guild == null || LoginData.user == null || GetPlatId() == -1 || Msdk.WGPlatform.Instance == null)
        {
            return;
        }

        string strGameGuildId = guild.Guid.ToString();
        string strGameGuildName = guild.Name;
        string strGameRoleName = LoginData.user.name;

        Msdk.WGPlatform.Instance.WGCreateWXGroup(strGameGuildId, strGameGuildName, strGameRoleName);
    }

    public void JoinWXGroup()
    {
        Guild guild = GetGuild();
        if (guild == null || LoginData.user == null || Msdk.WGPlatform.Instance == null)
        {
            return;
        }

        string gameGuildId = guild.Guid.ToString();
        string gameRoleName = LoginData.user.name;

        Msdk.WGPlatform.Instance.WGJoinWXGroup(gameGuildId, gameRoleName);
    }

    /// <summary>
    /// Mirrors the QQ join callback, with the same notice and message ids, and refreshes the panel
    /// afterwards.
    /// </summary>
    private void JoinWXGroupCallback(GroupRet groupRet)
    {
        LogModule.DebugLog(groupRet.ToString());
        if (groupRet.flag == 0)
        {
            Games.Utils.CenterNotice(9125);
        }
        else
        {
            MessageBoxController.OpenOK(StrDictionary.GetClientDictionaryString("#{9126}", groupRet.errorCode));
        }
        RefreshGroupState();
    }

    /// <summary>
    /// Sends the stored GroupId, which on Weixin is the guild Guid text saved at creation. An empty
    /// id stops the request and only logs.
    /// </summary>
    public void UnbindWXGroup()
    {
        Guild guild = GetGuild();
        if (guild == null || Msdk.WGPlatform.Instance == null)
        {
            return;
        }

        string strGameGuildId = guild.GroupId;
        if (string.IsNullOrEmpty(strGameGuildId))
        {
            LogModule.ErrorLog("unionid is null.");
            return;
        }
        Msdk.WGPlatform.Instance.WGUnbindWeiXinGroup(strGameGuildId);
    }

    /// <summary>
    /// Queries by the guild Guid, not by the stored GroupId. This lets the owner's callback find
    /// and save a group even when no id has been stored yet.
    /// </summary>
    public void QueryWXGroupStatus()
    {
        Guild guild = GetGuild();
        if (guild == null || PlatformHelper.RetData == null || Msdk.WGPlatform.Instance == null)
        {
            return;
        }

        string strGameGuildId = guild.Guid.ToString();
        Msdk.WGPlatform.Instance.WGQueryWXGroupInfo(strGameGuildId, PlatformHelper.RetData.open_id);
    }

    /// <summary>
    /// 微信平台查询微信群聊返回结果
    /// </summary>
    /// <param name="ret">查询结果</param>
    private void QueryWXGroupInfoCallback(GroupRet ret)
    {
        LogModule.DebugLog(ret.ToString());
        //判断业务返回的结果：成功
        if (ret.flag == 0)
        {
            bool bIsGuildLeader = GetGuildPrivilege() == ProtobufPacket.GuildPrivilege.GP_OWNER;
            if (ret.mWXGroupInfo != null)
            {
                //如果有群配置
                if (bIsGuildLeader)
                {
                    // PlatformHelper.RetData is dereferenced here without the null check used in
                    // the other Weixin paths.
                    bool bIsLeader = ret.mWXGroupInfo.openIdList.Contains(PlatformHelper.RetData.open_id);
                    if (bIsLeader)
                    {
                        Guild guild = GetGuild();
                        if (guild != null && string.IsNullOrEmpty(guild.GroupId))
                        {
                            CG_SAVE_GUILDGROUPID_PAK pak = new CG_SAVE_GUILDGROUPID_PAK();
                            pak.data.IsUnbind = false;
                            pak.data.groupId = guild.Guid.ToString();
                            pak.SendPacket();
                            LogModule.DebugLog("QueryWXGroupInfoCallback: pak.SendPacket");
                        }
                    }
                    else
                    {
                        LogModule.DebugLog("QueryWXGroupInfoCallback: UnbindWXGroup");
                        UnbindWXGroup();
                    }
                }
                else
                {
                    UpdateMemberStatus(ret.mWXGroupInfo);
                }
            }
        }
        else
        {
            LogModule.ErrorLog("Query WX GroupInfo errcode:" + ret.errorCode);
        }
    }

    #endregion

    #region UpdateUI

    /// <summary>
    /// Other platforms leave both icons as they were, which after Start means hidden.
    /// </summary>
    private void SetPlatIcon()
    {
        //set qq or wx icon
        if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_QQ)
        {
            m_QQIcon.SetActive(true);
            m_WeixinIcon.SetActive(false);
        }
        else if (GetPlatId() == (int)Msdk.ePlatform.ePlatform_Weixin)
        {
            m_QQIcon.SetActive(false);
            m_WeixinIcon.SetActive(true);
        }
    }

    /// <summary>
    /// 处理QQ社群返回码，并推送提示到客户端
    /// </summary>
    /// <param name="groupRet"></param>
    private void HandleQQErrorCodeAndNotice(GroupRet groupRet)
    {
        // Runs only when the result reports the QQ platform; any other platform value shows
        // nothing. For example, errorCode 221011 matches FrequentCreation and shows tip 10378. An
        // unlisted code such as 5 shows message 9116 formatted with that code.
        int nTips = -1;

        if (groupRet.platform == (int)ePlatform.ePlatform_QQ)
        {
            switch (groupRet.errorCode)
            {
                case (int)QQErrorCode.FrequentCreation://“创建次数已达到上限,无法重新创建QQ群组”
                    nTips = 10378;
                    break;
                case (int)QQErrorCode.CreateFail:
                    nTips = 10443;
                    break;
                case (int)QQErrorCode.QueryIDIPFail:
                    nTips = 10442;
                    break;
                default:
                    break;
            }

            if (nTips != -1)
            {
                MessageBoxController.OpenOK(StrDictionary.GetDicByID(nTips));
            }
            else
            {
                MessageBoxController.OpenOK(StrDictionary.GetClientDictionaryString("#{9116}", groupRet.errorCode));
            }
        }
    }

    /// <summary>
    /// Runs only for results reporting the Weixin platform. Each listed code maps to a dictionary
    /// tip; for example, 2013 gives 9794. Any code outside the table shows no message box at all,
    /// unlike the QQ handler's generic fallback.
    /// </summary>
    private void HandleWxErrorCodeAndNotice(GroupRet groupRet)
    {
        int nTips = -1;

        if (groupRet.platform == (int)ePlatform.ePlatform_Weixin)
        {
            switch (groupRet.errorCode)
            {
                case 2002://“code 过期”
                    nTips = 9788;
                    break;
                case 2014://“解散群组频率已经超过上限” 
                    nTips = 9789;
                    break;
                case 2015:
                    nTips = 9790;
                    break;
                case 2009://系统繁忙 
                    nTips = 9791;
                    break;
                case 2012://频率限制 
                    nTips = 9792;
                    break;
                case 2011://黑名单无效 
                    nTips = 9793;
                    break;
                case 2013://创建群组频率限制 
                    nTips = 9794;
                    break;
                case 2010://工会中没有任何成员来自微信 
                    nTips = 9795;
                    break;
                case -1://操作失败，请重试！
                    nTips = 9796;
                    break;
                default:
                    break;
            }

            if (nTips != -1)
            {
                MessageBoxController.OpenOK(StrDictionary.GetDicByID(nTips));
            }
        }
    }

    #endregion
}
