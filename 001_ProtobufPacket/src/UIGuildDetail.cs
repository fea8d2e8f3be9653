/*
 * Shows the player's guild: header, announcement, owner, location, privilege-gated buttons and a
 * sorted member list in a wrapped list control. Awake loads the guild from
 * GameManager.PlayerDataPool.GuildData, fills the labels (SetData) and builds the member list
 * (RefreshMembers), then asks the server for a member sync. OnEnable subscribes to Guild's info
 * and member events and OnDisable unsubscribes, so a server update redraws the window only while
 * it is shown. Scene-change buttons are locked by m_bChangeScene after a successful scene request,
 * which stops repeated clicks while the new scene loads.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;

public class UIGuildDetail : MonoBehaviour
{
    #region const
    /// <summary>
    /// Read by onFinishGuildTutorial, which ends the guild tutorial when this holds
    /// TutorialGroup.Guild and the step below is 1, then resets both statics to Invalid and -1 so
    /// the ending fires once.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnGuild = TutorialGroup.Invalid;
    public static int m_TutorialStepOnGuild = -1;
    #endregion

    #region member
    [SerializeField]
    private ListWrapController m_ListWrapper;
    [SerializeField]
    private UILabel m_lblGuildName;
    [SerializeField]
    private UILabel m_lblMemberCount;
    [SerializeField]
    private UILabel m_lblAnnoucement;
    [SerializeField]
    private UILabel m_lblOwner;
    [SerializeField]
    private UILabel m_lblLoc;
    [SerializeField]
    private UISprite m_GuildIcon;

    [SerializeField]
    private BoxCollider m_btnModAnnouncement;
    [SerializeField]
    private GameObject m_btnChangeName;
    [SerializeField]
    private GameObject m_btnChangeLoc;
    [SerializeField]
    private GameObject m_btnRecruit;
    [SerializeField]
    private GameObject m_btnMap;
    [SerializeField]
    private GameObject m_btnScene;
    [SerializeField]
    private UIGrid m_btnGrid;

    [SerializeField]
    private UIGuildChangeName m_WinChangeName;
    [SerializeField]
    private UIInputBoxEx m_AnnouncementInput;
    [SerializeField]
    private UIGuildInputBox m_WinSlogen;
    [SerializeField]
    private UIGuildMessageList m_WinLog;
    [SerializeField]
    private TabController m_Tab;

    [SerializeField]
    private GameObject m_RedDotApply;
    [SerializeField]
    private GameObject m_RedDotActive;
    public GameObject m_RedDotInfo;
    public UIGuildApplyList m_WinApply;
    public GameObject m_AnnouncementBtn;
    public UILabel m_lblMemberCountAll;             //工会成员数量
    public UISprite m_ChangeName;                   //工会改名按钮
    public UISprite m_GuildCoreFrame;               //工会核心框
    public GameObject _guildCoreObj;                //公会核心
    public GameObject _guildPageObj;                //原始信息页面
    public UISprite m_guildCoreLevelIcon;           //公会核心等级icon

    /// <summary>
    /// Sorted copy of the guild's member dictionary, rebuilt by BuildMemeberList; MemberListUpdater
    /// reads rows from it by index, so it must be filled before the list control draws.
    /// </summary>
    private List<GuildMember> m_MemberList = new List<GuildMember>();
    private Guild m_GuildRef = null;
    /// <summary>
    /// Held by reference; the row whose member is this same object is drawn as selected.
    /// </summary>
    private GuildMember m_SelectMem = null;

    private UICamera m_CurCamera = null;
    /// <summary>
    /// Multi-touch setting of the UI camera, saved in OnEnable and restored in OnDisable.
    /// </summary>
    private bool m_bOldAllowMultiTouch = false;
    /// <summary>
    /// 是否在切换场景 
    ///  防止反复点击位置
    /// </summary>
    bool m_bChangeScene = false;     
    #endregion 

    /// <summary>
    /// Set in Awake and OnEnable and cleared in OnDisable, so Instance is null whenever the window
    /// is hidden.
    /// </summary>
    private static UIGuildDetail m_Instance = null;
    public static UIGuildDetail Instance
    {
        get { return m_Instance; }
    }

    #region static interface
    private static System.Comparison<GuildMember> asq;
    #endregion

    #region private interface
    /// <summary>
    /// Either argument null leaves the list as it was. Otherwise the list is cleared, refilled from
    /// the dictionary values and sorted. Members whose time since last online is zero or less come
    /// first; next, members with a job table row come before those without, and a lower Rank comes
    /// first; then higher Level; then the shorter time since online; then the smaller Guid. Two
    /// different members therefore never compare equal. Example: two members away for an hour with
    /// the same rank, at levels 50 and 40, sort with level 50 first.
    /// </summary>
    private void BuildMemeberList(Dictionary<ulong, GuildMember> dic, List<GuildMember> list)
    {
        if (dic == null || list == null)
        {
            return;
        }
        list.Clear();
        list.AddRange(dic.Values);

        // Both times are computed once per comparison and reused by the first and the fourth key.
        list.Sort((x, y) =>
        {
            System.TimeSpan  xTime = Games.Utils.GetTimeFromLastOnline(x.LastLogin, x.LastLogout);
            System.TimeSpan yTime = Games.Utils.GetTimeFromLastOnline(y.LastLogin, y.LastLogout);
            if (xTime.TotalSeconds <= 0 && yTime.TotalSeconds > 0)
            {
                return -1;
            }
            else if (xTime.TotalSeconds > 0 && yTime.TotalSeconds <= 0)
            {
                return 1;
            }
            Tab_GuildJob xJob = TableManager.GetGuildJobByID(x.Job, 0);
            Tab_GuildJob yJob = TableManager.GetGuildJobByID(y.Job, 0);
            if (xJob != null && yJob == null)
            {
                return -1;
            }
            else if (xJob == null && yJob != null)
            {
                return 1;
            }
            else if (xJob != null && yJob != null)
            {
                if (xJob.Rank < yJob.Rank)
                {
                    return -1;
                }
                else if (xJob.Rank > yJob.Rank)
                {
                    return 1;
                }
            }
            if (x.Level > y.Level)
            {
                return -1;
            }
            else if (x.Level < y.Level)
            {
                return 1;
            }
            if (xTime.TotalSeconds < yTime.TotalSeconds)
            {
                return -1;
            }
            else if (xTime.TotalSeconds > yTime.TotalSeconds)
            {
                return 1;
            }
            if (x.Guid < y.Guid)
            {
                return -1;
            }
            else if (x.Guid > y.Guid)
            {
                return 1;
            }
            return 0;
        });
    }

    /// <summary>
    /// Callback from the list control for each visible row. An index outside the member list hides
    /// the row, so a row pool larger than the member count shows no stale entries.
    /// </summary>
    private void MemberListUpdater(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index >= m_MemberList.Count || index < 0)
        {
            item.SetActive(false);
        }
        else
        {
            item.SetActive(true);
            UIGuildMember mem = item.GetComponent<UIGuildMember>();
            if (mem != null)
            {
                mem.Init(m_MemberList[index], m_MemberList[index] == m_SelectMem);
                // Assigned on each redraw because rows are reused for different members as the
                // list scrolls.
                mem.OnChoose = OnSelectMem;
            }
        }
    }

    /// <summary>
    /// Stores the chosen member and redraws every row, which also clears the highlight on the row
    /// chosen before.
    /// </summary>
    private void OnSelectMem(UIGuildMember mem)
    {
        if (mem == null || mem.MemberRef == null)
        {
            return;
        }
        m_SelectMem = mem.MemberRef;
        m_ListWrapper.UpdateAllItem();
    }
    #endregion

    #region interface
    public void Awake()
    {
        m_Instance = this;
        m_GuildRef = GameManager.PlayerDataPool.GuildData;
        SetData(m_GuildRef);
        // init true makes RefreshMembers call InitList with this updater; later refreshes only
        // change the item count.
        RefreshMembers(m_GuildRef, true);
        m_Tab.delTabChanged = OnTabChanged;
        m_AnnouncementInput.InputDone = OnAnnouncementInput;
        m_AnnouncementInput.InputStart = OnAnnouncementInputStart;
        this.InitTab();
        m_bChangeScene = false;
        //请求一次成员列表
		Guild.SendReqMemberList (ProtobufPacket.GuildOperation.GO_SYNC_MEM, false);

        if (m_GuildCoreFrame != null)
        {
            // The core frame sprite and the core level icon are read from the player's guild core
            // data once, when the window is created.
            m_GuildCoreFrame.spriteName = GameManager.PlayerDataPool.GuildCoreData.GetSelfGuildCenterCoreFrameByLevel();
        }

        if (m_guildCoreLevelIcon != null)
        {
            m_guildCoreLevelIcon.spriteName = GameManager.PlayerDataPool.GuildCoreData.GetSelfGuildCenterCoreLevelIconByLevel();
        }
    }

    public void SetmbChangeScene(bool b)
    {
        m_bChangeScene = b;
    }

    public void OnEnable()
    {
        // Undone with false in OnDisable; the two calls are kept as a pair.
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.GUILDDETAIL, true);
        m_Instance = this;
        Guild.sDelGuildInfoUpdated += OnGuildInfoUpdated;
        Guild.sDelMemberUpdated += OnMemberUpdated;
        // Multi-touch is turned off while the window is open, and the previous value is kept for
        // OnDisable.
        m_CurCamera = UICamera.eventHandler;
        if (m_CurCamera != null)
        {
            m_bOldAllowMultiTouch = m_CurCamera.allowMultiTouch;
            m_CurCamera.allowMultiTouch = false;
        }

        this.CloseTipsWindow();
        UpdateRed();

        // Opening the window can complete the guild tutorial when its step is 1.
        onFinishGuildTutorial();
    }

    public void OnDisable()
    {
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.GUILDDETAIL, false);

        Guild.sDelGuildInfoUpdated -= OnGuildInfoUpdated;
        Guild.sDelMemberUpdated -= OnMemberUpdated;
        if (m_CurCamera != null)
        {
            m_CurCamera.allowMultiTouch = m_bOldAllowMultiTouch;
        }
        // Clearing the flag here lets the scene buttons work again the next time the window opens.
        m_bChangeScene = false;
        m_Instance = null;
    }

    /// <summary>
    /// Without a current scene nothing changes. The tab bar is hidden in the guild room and
    /// defender scenes, and a real-time scene opens on tab 1 instead of the default.
    /// </summary>
    private void InitTab()
    {
        if (GameManager.CurScene == null)
        {
            return;
        }
        m_Tab.gameObject.SetActive(!GameManager.CurScene.IsGuildRoomScene() && !GameManager.CurScene.IsDefenderScene());
        if (GameManager.CurScene.IsRealTimeScene())
        {
            m_Tab.startSelectTab = 1;
        }
    }

    public void OnTabChanged(TabButton button)
    {
        CloseTipsWindow();
    }

    /// <summary>
    /// Hides the name change, slogan, log and apply sub-windows; called when the window is enabled
    /// and on each tab change, so no sub-window stays open across tabs.
    /// </summary>
    public void CloseTipsWindow()
    {
        m_WinChangeName.gameObject.SetActive(false);
        m_WinSlogen.gameObject.SetActive(false);
        m_WinLog.gameObject.SetActive(false);
        m_WinApply.gameObject.SetActive(false);
    }

    public void OnClickAdvertise()
    {
        if (m_GuildRef == null)
        {
            return;
        }
        Guild.SendAdvertise(m_GuildRef.Guid);
    }

    public void OnClickLeave()
    {
        if (m_GuildRef == null)
        {
            return;
        }
        // An owner with other members gets an OK-only notice and no leave request; an owner who is
        // the only member is asked to confirm like anyone else.
        if (m_GuildRef.MyPriv == GuildPrivilege.GP_OWNER)
        {
            if (m_GuildRef.Members.Count > 1)
            {
                MessageBoxController.OpenOK(StrDictionary.GetDicByID(8066)/*需要转换会长身份给公会成员，前往转让会长*/, StrDictionary.GetDicByID(8286), null);
                return;
            }
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(6470), StrDictionary.GetDicByID(8286), () =>
            {
                Guild.SendLeave(m_GuildRef.Guid);
            });
        }
        else
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8067), StrDictionary.GetDicByID(8286), () =>
            {
                Guild.SendLeave(m_GuildRef.Guid);
            });
        }
    }

    public void OnClickDisband()
    {
        if (m_GuildRef == null)
        {
            return;
        }
        // Only the owner gets the confirmation box; the request sent on confirm is the same leave
        // request used by OnClickLeave.
        if (m_GuildRef.MyPriv != GuildPrivilege.GP_OWNER)
        {
            return;
        }
        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(6470), StrDictionary.GetDicByID(5710), () =>
        {
            Guild.SendLeave(m_GuildRef.Guid);
        });
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.GuildWindowRoot);
    }

    public void OnAnnouncementInputStart(UIInputBoxEx input)
    {
        if (m_AnnouncementInput.m_CharCountLb != null)
        {
            m_AnnouncementInput.m_CharCountLb.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Hides the character counter that OnAnnouncementInputStart showed, before any early return.
    /// </summary>
    public void OnAnnouncementInput(UIInputBoxEx input)
    {
        if (m_AnnouncementInput.m_CharCountLb != null)
        {
            m_AnnouncementInput.m_CharCountLb.gameObject.SetActive(false);
        }
        if (input == null || input.m_Input == null)
        {
            return;
        }
        if (m_GuildRef == null)
        {
            return;
        }
        // Space filtering runs before the comparison, so input that differs from the current
        // announcement only in what the filter removes is not sent to the server.
        string str = ChatFilter.StrFilter_Space(input.m_Input.value);

        if (str.Equals(m_GuildRef.Annoucement))
        {
            return;
        }
        Guild.SendStringOperation(ProtobufPacket.GuildOperation.GO_MOD_ANNOUNCEMENT, m_GuildRef.Guid, str);
    }

    public void OnClickModSlogen()
    {
        if (m_WinSlogen != null)
        {
            m_WinSlogen.gameObject.SetActive(true);
            m_WinSlogen.Init(UIGuildInputBox.State.SLOGEN);
        }
    }

    public void OnClickChangeName()
    {
        if (m_WinChangeName != null)
        {
            m_WinChangeName.gameObject.SetActive(true);
        }
    }

    public void OnClickLog()
    {
        if (m_WinLog != null)
        {
            m_WinLog.gameObject.SetActive(true);
        }
    }

    public void OnClickMap()
    {
		// While a scene change is pending, clicks are ignored. The flag is set only when the scene
		// request succeeds, so a failed request leaves the button usable.
		if (m_bChangeScene) {
			return;
		}
		if(GameManager.EnterGuildScene()){ //只有成功进入场景才设置标志  (特殊需求：当场景正在加载时，再点击之前页面的按钮会把当前正在加载的背景图替换成之前的背景图！)
			m_bChangeScene = true;	
		}
    }

    public void OnClickScene()
    {
		if (m_bChangeScene) {
			return;
		}
		if(GameManager.EnterGuildRoomScene()){ //只有成功进入场景才设置标志  (特殊需求：当场景正在加载时，再点击之前页面的按钮会把当前正在加载的背景图替换成之前的背景图！)
			m_bChangeScene = true;	
		}
    }

    public void OnClickApplyInfo()
    {
        if (m_WinApply != null)
        {
            m_WinApply.gameObject.SetActive(true);
        }
    }

    public void OnClickGuildShop()
    {
        ShopController.OpenGuildShop();
    }
    //切省份到当前位置
    public void OnClickLoc()
    {   
		// A cached location is used directly. Without one, the location service is asked for the
		// city; if the service has no instance, nothing happens.
		if(null != LBSManager.locationCache)
		{
			LocalPositonCallback(TencentLocationService.RetCode.succ, LBSManager.locationCache.city);
			return;
		}
		if(null == TencentLocationService._instance)
		{
			return;
		}
        TencentLocationService._instance.GetCurrentPosition(TencentLocationService.PositionType.City, LocalPositonCallback);
    }

    private void LocalPositonCallback(TencentLocationService.RetCode retCode, string position)
    {
        // A destroyed Unity object compares equal to null, so a location reply that arrives after
        // the window is gone is dropped here.
        if (this == null)
        {
            return;
        }
        if (retCode != TencentLocationService.RetCode.succ)
        {
            Games.Utils.CenterNotice(7981/*获取本地位置失败*/, false);
            return;
        }

        // Matching the guild's current province shows a notice and sends nothing.
        if (string.Equals(position, GameManager.PlayerDataPool.GuildData.Province))
        {//重复请求,过滤
            Games.Utils.CenterNotice(7980/*已是你公会的位置*/, false);
            return;
        }

        // The packet keeps the guild's stored latitude and longitude and replaces only the
        // province with the city name.
        CG_GUILD_UPDATE_LOC_PAK packet = new CG_GUILD_UPDATE_LOC_PAK();
        packet.data.Location = new ProtobufPacket._GuildLoc();
        packet.data.Location.Lat = GameManager.PlayerDataPool.GuildData.GuildLoc .Lat;
        packet.data.Location.Lng = GameManager.PlayerDataPool.GuildData.GuildLoc.Lng;
        packet.data.Location.Province = position;
        packet.SendPacket();
    }
    /// <summary>
    /// A missing or invalid guild, for example after leaving or disbanding, closes the whole guild
    /// window; otherwise the header is refilled from the pool's guild data.
    /// </summary>
    private void OnGuildInfoUpdated(GuildInfoSyncType syncType, ulong id, GuildInfoSubSyncType subUsage)
    {
        if (m_GuildRef == null || !m_GuildRef.Valid)
        {
            UIManager.CloseUI(UIInfo.GuildWindowRoot);
            return;
        }
        SetData(GameManager.PlayerDataPool.GuildData);
    }

    /// <summary>
    /// Unlike the info handler, an invalid guild here only skips the refresh and leaves the window
    /// open.
    /// </summary>
    private void OnMemberUpdated(GuildOperation op)
    {
        if (m_GuildRef == null || !m_GuildRef.Valid)
        {
            return;
        }
        SetData(m_GuildRef);
        RefreshMembers(m_GuildRef, false);
        UpdateRed();
    }


    public void OnOpenMsdkUnionWindow()
    {
        UIManager.ShowUI(UIInfo.MsdkUnionWindowRoot);
    }

    /// <summary>
    /// The apply red dot state is shown both on the apply button and on the info dot.
    /// </summary>
    public void UpdateRed()
    {
        m_RedDotApply.SetActive(GameManager.PlayerDataPool.GuildData.IsRedDotApply());
        m_RedDotInfo.SetActive(GameManager.PlayerDataPool.GuildData.IsRedDotApply());
        m_RedDotActive.SetActive(FunctionEntEX.GetGuildIsRed());
    }

    /// <summary>
    /// A null guild changes nothing. The owner and admins can edit the announcement and recruit;
    /// only the owner sees the rename and relocate buttons.
    /// </summary>
    private void SetData(Guild guild)
    {
        if (guild == null)
        {
            return;
        }
        m_lblGuildName.text = guild.Name;
		// Dictionary entry 5625 is formatted with the online member count and the total member
		// count.
		m_lblMemberCount.text = StrDictionary.GetDicByID(5625, guild.GetOnlineMemCount(), guild.Members.Count);
        m_lblAnnoucement.text = ChatFilter.StrFilter_Space(guild.Annoucement);
        // Copying the filtered text into the input keeps the edit box in step with the label, so
        // an unedited submit matches the current announcement and is not sent.
        m_AnnouncementInput.m_Input.value = m_lblAnnoucement.text; 

        GuildPrivilege priv = guild.MyPriv;
        m_btnModAnnouncement.enabled = (priv == GuildPrivilege.GP_OWNER || priv == GuildPrivilege.GP_ADMIN);
        m_AnnouncementBtn.SetActive((priv == GuildPrivilege.GP_OWNER || priv == GuildPrivilege.GP_ADMIN));
        m_btnChangeName.SetActive(priv == GuildPrivilege.GP_OWNER);
        m_btnChangeLoc.SetActive(priv == GuildPrivilege.GP_OWNER);
        m_btnRecruit.SetActive((priv == GuildPrivilege.GP_OWNER || priv == GuildPrivilege.GP_ADMIN));

        if (m_lblMemberCountAll != null)
            m_lblMemberCountAll.text = guild.Members.Count + "/" + GlobeVar._GameConfig.m_nGuildMemberCnt;

        // An empty or null province falls back to the text of dictionary entry 8008.
        m_lblLoc.text = string.IsNullOrEmpty(guild.Province) ? StrDictionary.GetDicByID(8008) : guild.Province;

        // With no owner, the owner label keeps its previous text.
        if (guild.Owner != null)
        {
            m_lblOwner.text = guild.Owner.Name;
        }

        m_GuildIcon.spriteName = GuildTools.GetGuildIcon((int)guild.Icon);

        UpdateRed();
        var isGuildRoom = GameManager.CurScene!=null && GameManager.CurScene.IsGuildRoomScene();
        // The scene button is hidden inside the guild room, and the grid is laid out again because
        // showing and hiding buttons leaves gaps until Reposition runs.
        m_btnScene.SetActive(!isGuildRoom);
        m_btnGrid.Reposition();

        if (m_ChangeName != null)
        {
            m_ChangeName.UpdateAnchors();
        }
    }

    /// <summary>
    /// A null guild is ignored. The sorted list is rebuilt first, because the list control's
    /// callbacks read it during InitList or UpdateItemCount.
    /// </summary>
    private void RefreshMembers(Guild guild, bool init)
    {
        if (guild == null)
        {
            return;
        }
        BuildMemeberList(guild.Members, m_MemberList);
        if (init)
        {
            m_ListWrapper.InitList(guild.Members.Count, MemberListUpdater);
        }
        else
        {
            m_ListWrapper.UpdateItemCount(guild.Members.Count);
        }
    }
    #endregion

    public void OnClickGuildAugur()
    {
        BuffWindowRoot._HaveNewGuildAugur = false;
        BuffWindowRoot.ShowGuildBuff();
    }

    public void OnChangeNameRet(int retCode)
    {
        if (m_WinChangeName == null)
        {
            return;
        }

        // A return code of 0 closes the rename window; any other code leaves it open.
        if (retCode == 0)
        {
            m_WinChangeName.OnClickClose();
        }
    }

    /// <summary>
    /// 刷新新手工会主界面
    /// </summary>
    public void onFinishGuildTutorial()
    {

        //如果是公会教程 刷新界面教程步骤
        if (m_TutorialGroupOnGuild == TutorialGroup.Guild)
        {
            if(m_TutorialStepOnGuild == 1)
            {
                TutorialRoot.TutorialGroupOver(TutorialGroup.Guild);
                m_TutorialGroupOnGuild = TutorialGroup.Invalid;
                m_TutorialStepOnGuild = -1;
            }
        }
        
    }

    private const float GUILD_CORE_OPEN_CKECH_TIME = 1f;
    /// <summary>
    /// Starts at the threshold, so the check below runs on the first frame.
    /// </summary>
    float _pass_time = GUILD_CORE_OPEN_CKECH_TIME;
    void Update()
    {
        // The time only grows, so while the guild core config flag is off, each frame applies
        // InitTab again and hides the core and original page objects.
        _pass_time += Time.deltaTime;
        if (_pass_time >= GUILD_CORE_OPEN_CKECH_TIME && !GlobeVar._GameConfig.m_bIsOpenGuildCore)
        {
            InitTab();
            if (_guildCoreObj.activeSelf)
                _guildCoreObj.SetActive(false);

            if (_guildPageObj.activeSelf)
                _guildPageObj.SetActive(false);
        }
    }
}
