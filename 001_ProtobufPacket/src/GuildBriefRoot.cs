/*
 * Runs the guild list screen. Start expires the cached lists and pre-requests the all-guilds list,
 * and OnEnable/OnDisable tie the screen to static Guild events and scroll view callbacks. Lists
 * are requested per GuildBriefUsage with CG_LBS_GUILD_LIST_PAK and cached in the Guild data
 * object. OnBriefListUpdate redraws from that cache only for responses flagged Manual, and a drag
 * past the scroll bounds pages the all-guilds list forward or back. The location toggles switch
 * between the location-based recommended list and the unfiltered list, and the Guild tutorial
 * steps are driven from the end of the class.
 */
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using UnityEngine;

public class GuildBriefRoot : MonoBehaviour
{
    public ListWrapController m_BriefListWrap;
    public UIScrollView m_BriefScroll;
    public UIInput m_NameInput;
    public GameObject m_LocObj;
    public UILabel m_LocLabel;
    public ToggleActive m_LocToggle;
    public UILabel m_LocLabel2;
    public ToggleActive m_LocToggle2;
    public GameObject m_EmptyObj;
    public UILabel m_EmptyLabel;
    public GameObject m_MainListObj;
    public UIGrid m_MoneyGrid;
    public GameObject m_GuildGoldObj;
    public GameObject m_MaskObj;
    public GameObject m_GuildListObj;
    public GameObject m_ListTitleObj;
    public UILabel m_ButtonLabel;
    public GameObject m_NetObj;


    private string m_Province;
    /// <summary>
    /// The list on display. It is the Guild cache for the current usage, or an empty placeholder
    /// while a request is in flight, and its indexes are the wrap controller's item indexes.
    /// </summary>
    private List<ProtobufPacket._GuildBrief> m_BriefList;
    /// <summary>
    /// Set when RefreshBriefList sends a request and cleared by OnBriefListUpdate. While it is
    /// true, UpdateUIList returns early, so the loading object stays visible.
    /// </summary>
    private bool m_IsQuerying;
    /// <summary>
    /// Flipped by OnListTweenPlayFinish. While it is true, OnShowListClick does nothing.
    /// </summary>
    private bool m_ListShow;
    private bool m_ListTweenPlaying;
    private bool m_CanQueryPrevPage = true;
    /// <summary>
    /// A tutorial step waiting to be shown by UpdateTutorialOnListTweenPlayFinish. Invalid with
    /// step -1 means nothing is pending.
    /// </summary>
    public TutorialGroup m_TutorialGroupOnListTweenFinish = Games.GlobeDefine.TutorialGroup.Invalid;
    public int m_TutorialStepOnListTweenFinish = -1;
    /// <summary>
    /// Index of the highlighted entry, or -1 for none. OnUpdateBriefItem passes index == m_Selet to
    /// each item as its selected flag.
    /// </summary>
    private int m_Selet = -1;

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Ins is null whenever the screen is disabled.
    /// </summary>
    private static GuildBriefRoot _Instance;
    public static GuildBriefRoot Ins
    {
        get
        {
            return _Instance;
        }
    }

    private void OnEnable()
    {
        GameManager.SendUpdateGuildSceneQuest();
        // Each += here has a matching -= in OnDisable, so the handlers run only while the screen
        // is enabled.
        Guild.sDelBriefListUpdated += OnBriefListUpdate;
        Guild.sDelGuildJoin += OnGuildCreate;
        Guild.sDelGuildLeave += OnGuildLeave;
        Guild.sDelMemberUpdated += OnMemberUpdate;
        _Instance = this;
        // Plain assignment replaces any earlier callbacks on the scroll view rather than adding to
        // them.
        m_BriefScroll.onDragFinished = OnScrollDragFinished;
        m_BriefScroll.onStoppedMoving = OnScrollDragStoppedMoving;
    }


    /// <summary>
    /// Pages the all-guilds list when a drag ends outside the content bounds. A constraint y below
    /// -1 asks for the next page, and one of 1 or more asks for the previous page, so a drag ending
    /// 5 units past one edge gives -5 and requests MaxPage + 1. Values in between count as no
    /// overscroll.
    /// </summary>
    private void OnScrollDragFinished()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (guild.CurBriefUsage != ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST)
            return;
        if (m_BriefList == null)
            return;

        if (m_BriefScroll.panel == null)
            return;

        // Refreshes the scroll view bounds before they are read for the constraint offset.
        m_BriefScroll.UpdateScrollbars(true);
        Vector3 constraint = m_BriefScroll.panel.CalculateConstrainOffset(m_BriefScroll.bounds.min, m_BriefScroll.bounds.max);
        if (constraint.y < -1)
        {
            // Marks the list as moving, so RefreshWaitScrollStopMoving waits for onStoppedMoving
            // before rebuilding after a prepended page.
            m_IsScrollMoving = true;
            QueryAllListNextPage(true);
        }
        else if (constraint.y >= 1)
        {
            m_IsScrollMoving = true;
            bool move = QueryAllListNextPage(false);
            // The mask blocks input only when a request was really sent. OnBriefListUpdate or the
            // coroutine hides it again.
            if (move)
                m_MaskObj.SetActive(true);
        }
        //如果列表不能滚动，目前的帮派小于11个, 那么我们可能处在页尾，尝试去请求上一页
        else if (m_BriefList.Count <= 11 && guild.MinPage > 0)
        {
            m_IsScrollMoving = true;
            bool move = QueryAllListNextPage(false);
            if (move)
                m_MaskObj.SetActive(true);
        }
    }

    private bool m_IsScrollMoving = false;
    
    private void OnScrollDragStoppedMoving()
    {
        m_IsScrollMoving = false;
    }
    private void OnDisable()
    {
        Guild.sDelBriefListUpdated -= OnBriefListUpdate;
        Guild.sDelGuildJoin -= OnGuildCreate;
        Guild.sDelGuildLeave -= OnGuildLeave;
        Guild.sDelMemberUpdated -= OnMemberUpdate;
        _Instance = null;
        m_IsScrollMoving = false;
    }

    private Guild GetGuild()
    {
        if (GameManager.PlayerDataPool != null)
            return GameManager.PlayerDataPool.GuildData;
        return null;
    }

    /// <summary>
    /// Static, so it outlives this screen. Only the first location-list response in the process can
    /// fall back to the all-guilds list when it is empty.
    /// </summary>
    private static bool _StartLocationFlag = true;
    /// <summary>
    /// Shows the loading object and hides the list and the empty state until data arrives. The
    /// pre-request asks for page 0 outside a guild and keeps the default page -1 inside one.
    /// </summary>
    private void Start()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        guild.ExpireBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST, false);
        guild.ExpireBriefList(ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_ENABLE_LIST, false);
        guild.ExpireBriefList(ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_DISABLE_LIST, false);
        m_NetObj.SetActive(true);
        m_EmptyObj.SetActive(false);
        m_MainListObj.SetActive(false);
        Init();
        // RefreshLocalCacche sends Manual = false, so the reply only fills the cache and does not
        // redraw.
        if (Guild.InGuild())
            RefreshLocalCacche(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
        else
            RefreshLocalCacche(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST, 0);
    }

    /// <summary>
    /// Runs from Start and again on guild leave or member sync, so the location controls, money
    /// widgets and button text follow the current in-guild state.
    /// </summary>
    private void Init()
    {
        m_MaskObj.SetActive(false);
        m_GuildListObj.SetActive(true);
        InitList();

        m_LocToggle.onToggle = OnToggleActive;
        m_LocToggle.delOnWillToggle = OnWillToggle;
        m_LocToggle2.onToggle = OnToggleActive;
        m_LocToggle2.delOnWillToggle = OnWillToggle;
        InitMoney();
        m_NameInput.value = string.Empty;

        if (Guild.InGuild())
            m_ButtonLabel.text = StrDictionary.GetDicByID(8236);
        else
            m_ButtonLabel.text = StrDictionary.GetDicByID(9141);
    }
    /// <summary>
    /// Outside a guild, this either asks for the location or, when location is off, shows the
    /// unfiltered list and sets the toggles to off.
    /// </summary>
    private void InitList()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        ResetListPos();
        if (Guild.InGuild())
        {
            m_LocObj.SetActive(false);
        }
        else
        {
            m_LocObj.SetActive(true);
            if (guild.LocEnable)
                QueryLocation();
            else
            {
                RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
                UpdateLocEnable();
            }
        }
    }

    private void InitMoney()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (Guild.InGuild())
        {
            // Only the owner and admins see the guild gold widget. Reposition lays the grid out
            // again after its visibility changes.
            ProtobufPacket.GuildPrivilege priv = guild.MyPriv;
            if (priv != ProtobufPacket.GuildPrivilege.GP_OWNER && priv != ProtobufPacket.GuildPrivilege.GP_ADMIN)
            {
                m_GuildGoldObj.SetActive(false);
            }
            else
            {
                m_GuildGoldObj.SetActive(true);
            }
        }
        else
        {
            m_GuildGoldObj.SetActive(false);
        }
        m_MoneyGrid.Reposition();
    }

    /// <summary>
    /// Toggle state 0 means location on and 1 means off, the same mapping OnToggleActive uses. With
    /// location off, the label shows string 7962 instead of the province.
    /// </summary>
    private void UpdateLocEnable()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (guild.LocEnable)
        {
            m_LocLabel.text = StrDictionary.GetClientDictionaryString("#{7961}", m_Province);
            m_LocLabel2.text = StrDictionary.GetClientDictionaryString("#{7961}", m_Province);
            m_LocToggle.Refresh(0, true, false);
            m_LocToggle2.Refresh(0, true, false);
        }
        else
        {
            m_LocLabel.text = StrDictionary.GetClientDictionaryString("#{7961}", StrDictionary.GetDicByID(7962));
            m_LocLabel2.text = StrDictionary.GetClientDictionaryString("#{7961}", StrDictionary.GetDicByID(7962));
            m_LocToggle.Refresh(1, true, false);
            m_LocToggle2.Refresh(1, true, false);
        }
    }

    /// <summary>
    /// Only the location controls depend on guild membership here. The usage switch changes nothing
    /// for any case.
    /// </summary>
    private void UpdateButtons()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;

        if (Guild.InGuild())
        {
            m_LocObj.SetActive(false);
        }
        else
        {
            m_LocObj.SetActive(true);
        }

        switch (guild.CurBriefUsage)
        {
            case ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_ENABLE_LIST:
            case ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST:
                break;
            case ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_ENABLE_LIST:
            case ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_DISABLE_LIST:
                break;
        }
    }

    private void ResetListPos()
    {
        m_ListShow = false;
        m_ListTweenPlaying = false;
    }

    //发上一页或者下一页的列表
    private bool QueryAllListNextPage(bool next)
    {
        // Returns true only when a request was sent. For example, MaxPage 3 requests page 4, and
        // MinPage 2 requests page 1.
        Guild guild = GetGuild();
        if (guild == null)
            return false;
        if (guild.CurBriefUsage != ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST)
            return false;
        // && binds tighter than ||, so this refuses a previous page when MinPage is 0 or less, and
        // a next page when PageEnd is set.
        if (!next && guild.MinPage <= 0
            || next && guild.PageEnd)
            return false;
        CG_LBS_GUILD_LIST_PAK packet = new CG_LBS_GUILD_LIST_PAK();
        packet.data.Usage = guild.CurBriefUsage;
        if (next)
            packet.data.Page = guild.MaxPage + 1;
        else
            packet.data.Page = guild.MinPage - 1;
        // Manual makes OnBriefListUpdate handle the reply as a display update.
        packet.data.Manual = true;
        packet.SendPacket();
        return true;
    }

    /// <summary>
    /// Handles list data from the server. Clearing m_IsQuerying first lets the UpdateUIList calls
    /// below draw. Non-manual replies only reach the tutorial hook.
    /// </summary>
    private void OnBriefListUpdate(ProtobufPacket.GuildBriefUsage usage, bool Manual)
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        m_IsQuerying = false;
        if (Manual)
        {
            SetGuildBriefUsage(usage);
            switch (usage)
            {
                case ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_ENABLE_LIST:
                case ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_ENABLE_LIST:
                    m_BriefList = guild.GetBriefList(usage);
                    // On the first location reply of the process, an empty result turns location
                    // off and falls back to the unfiltered list. Later empty results show the
                    // empty state instead.
                    if (_StartLocationFlag && m_BriefList.Count == 0)
                    {
                        guild.LocEnable = false;
                        UpdateLocEnable();
                        RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
                    }
                    else
                        UpdateUIList();
                    _StartLocationFlag = false;

                    break;
                case ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST:
                    
                    // The page brought no entries, so only the mask is hidden.
                    if (guild.NewPageCount <= 0)
                    {
                        m_MaskObj.SetActive(false);
                        break;
                    }

                    // An appended page either rebuilds the whole list when it holds 30 entries or
                    // fewer, or only grows the item count.
                    if (guild.NewPageNext)
                    {
                        m_BriefList = guild.GetBriefList(usage);
                        if (m_BriefList != null)
                        {
                            if (m_BriefList.Count <= 30)
                            {
                                UpdateUIList();
                            }
                            else
                            {
                                m_BriefListWrap.UpdateItemCount(m_BriefList.Count, true);
                            }
                        }
                    }
                    else
                    {
                        // Entries were prepended, so the highlight moves down by that many. For
                        // example, selection 5 with 10 new entries becomes 15.
                        if (m_Selet > 0)
                        {
                            m_Selet += guild.NewPageCount;
                        }
                        StartCoroutine(RefreshWaitScrollStopMoving());
                    }
                    
                    break;
                case ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_DISABLE_LIST:
                    m_BriefList = guild.GetBriefList(usage);
                    UpdateUIList();
                    break;
                default:
                    return;
            }
        }
        // Runs on every update, but _IsTutorial lets it act only once per screen.
        UpdateTutorialOnShowListClick();
    }

    /// <summary>
    /// Rebuilds after a prepended page once the scroll has settled, then positions the list at item
    /// index NewPageCount, the index the former first entry moves to when that many entries are
    /// added in front.
    /// </summary>
    IEnumerator RefreshWaitScrollStopMoving()
    {
        while (m_IsScrollMoving)
            yield return null;

        Guild guild = GetGuild();
        if (guild == null)
            yield break;
        m_MaskObj.SetActive(false);
        m_BriefList = guild.GetBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
        m_BriefListWrap.UpdateItemCount(m_BriefList.Count, true);
        m_BriefListWrap.SetPageByItemIndex(guild.NewPageCount, true, false);
    }

    /// <summary>
    /// A cached location answers at once. Otherwise the location service replies asynchronously,
    /// and if neither is available nothing happens.
    /// </summary>
    private void QueryLocation()
    {
        if (LBSManager.locationCache != null)
        {
            OnGetLocationDel(TencentLocationService.RetCode.succ, LBSManager.locationCache.city);
        }
        else if (null != TencentLocationService._instance)
        {
            TencentLocationService._instance.GetCurrentPosition(TencentLocationService.PositionType.City,
                OnGetLocationDel);
        }
    }

    private void OnGetLocationDel(TencentLocationService.RetCode retCode, string position)
    {
        // Unity's overloaded == catches a component destroyed before the asynchronous reply
        // arrived.
        if (this == null)
            return;
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (retCode == TencentLocationService.RetCode.succ)
        {
            guild.LocEnable = true;
            m_Province = position;
            RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_ENABLE_LIST);
        }
        else if (retCode == TencentLocationService.RetCode.Fail)
        {
            guild.LocEnable = false;
            // Avoids requesting the all-guilds list again when it is already the current usage.
            // Return codes other than succ and Fail only refresh the toggles.
            if (guild.CurBriefUsage != ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST)
                RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
        }
        UpdateLocEnable();
    }

    /// <summary>
    /// Uses the cached list when there is one. Otherwise it sends a request and shows an empty
    /// placeholder, and m_IsQuerying keeps UpdateUIList from drawing until the reply arrives.
    /// </summary>
    private void RefreshBriefList(ProtobufPacket.GuildBriefUsage usage)
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        List<ProtobufPacket._GuildBrief> briefList =
            guild.GetBriefList(usage);
        if (briefList == null)
        {
            m_IsQuerying = true;
            CG_LBS_GUILD_LIST_PAK packet = new CG_LBS_GUILD_LIST_PAK();
            packet.data.Usage = usage;
            packet.data.Province = m_Province;
            packet.data.Manual = true;
            packet.SendPacket();
            m_BriefList = new List<ProtobufPacket._GuildBrief>();
        }
        else
        {
            m_BriefList = briefList;
        }

        SetGuildBriefUsage(usage);
        UpdateUIList();
    }

    /// <summary>
    /// 如果缓存不过期，那么无论什么情况下都不发协议
    /// </summary>
    private void RefreshLocalCacche(ProtobufPacket.GuildBriefUsage usage, int page = -1)
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        // The request below carries the page given, which is -1 when the caller passes none.
        guild.ExpireBriefList(usage, false);
        List<ProtobufPacket._GuildBrief> briefList =
            guild.GetBriefList(usage);
        if (briefList == null)
        {
            CG_LBS_GUILD_LIST_PAK packet = new CG_LBS_GUILD_LIST_PAK();
            packet.data.Usage = usage;
            packet.data.Province = m_Province;
            // Not manual, so OnBriefListUpdate leaves the display alone when this reply lands.
            packet.data.Manual = false;
            packet.data.Page = page;
            packet.SendPacket();
        }
    }

    /// <summary>
    /// Does nothing while a request is pending. When there is nothing to show, the empty-state text
    /// is 8109 with the province for the location list, 8246 for a name search and 8110 otherwise.
    /// </summary>
    private void UpdateUIList()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (m_IsQuerying)
        {
            return;
        }
        m_NetObj.SetActive(false);
        if (m_BriefList == null || m_BriefList.Count == 0)
        {
            m_EmptyObj.SetActive(true);
            m_MainListObj.SetActive(false);
            m_ListTitleObj.SetActive(false);
            if (guild.CurBriefUsage == ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_ENABLE_LIST
                && m_Province != null && m_Province.Length > 0)
                m_EmptyLabel.text = StrDictionary.GetClientDictionaryString("#{8109}", m_Province);
            else
                m_EmptyLabel.text = StrDictionary.GetClientDictionaryString("#{8110}");
            // This check comes after the one above, so the name-search text overrides it.
            if (guild.CurBriefUsage == ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_ENABLE_LIST)
                m_EmptyLabel.text = StrDictionary.GetClientDictionaryString("#{8246}");
        }
        else
        {
            if (m_BriefList == null)
            {
                return;
            }
            // Rebuilds the wrap list with the current count. Items are filled lazily through
            // OnUpdateBriefItem.
            m_BriefListWrap.InitList(m_BriefList.Count, OnUpdateBriefItem, true);
            m_EmptyObj.SetActive(false);
            m_MainListObj.SetActive(true);
            m_ListTitleObj.SetActive(true);
        }
    }

    /// <summary>
    /// Called by the wrap controller for each item it shows. The index is checked against the
    /// current list because the list may have been swapped since the item was laid out.
    /// </summary>
    private void OnUpdateBriefItem(GameObject item, int index)
    {
        if (item == null)
            return;
        if (index < 0 || index >= m_BriefList.Count)
        {
            return;
        }
        GuildBriefItem guildBriefItem = item.GetComponent<GuildBriefItem>();
        if (guildBriefItem == null)
            return;
        guildBriefItem.Init(m_BriefList[index], index, index == m_Selet);
    }

    #region input responser
    /// <summary>
    /// An empty name shows notice 9167. The reply arrives as a GBU_ALL_NAME_ENABLE_LIST update, and
    /// the input is cleared right after sending.
    /// </summary>
    public void OnSearchAllBriefListClick()
    {
        if (string.IsNullOrEmpty(m_NameInput.value))
        {
            Utils.CenterNotice(9167, false);
            return;
        }
        CG_LBS_GUILD_LIST_PAK packet = new CG_LBS_GUILD_LIST_PAK();
        packet.data.Usage = ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_ENABLE_LIST;
        packet.data.NameFilter = m_NameInput.value;
        packet.data.Manual = true;
        packet.SendPacket();
        m_NameInput.value = string.Empty;
    }

    public void OnClearInputNameClick()
    {
        m_NameInput.value = string.Empty;
    }

    /// <summary>
    /// Acts only while the list is hidden. A guild member gets the all-guilds list centred on their
    /// own guild, and a non-member gets the location list or the recommended list without location.
    /// </summary>
    public void OnShowListClick()
    {
        if (m_ListTweenPlaying)
            return;
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (m_ListShow)
        {
        }
        else
        {
            if (Guild.InGuild())
            {
                RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
                CenterOnMyGuild();
            }
            else
            {
                if (guild.LocEnable)
                    QueryLocation();
                else
                    RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_RECOMMAND_LOC_DISABLE_LIST);
            }
        }
    }

    public void OnListTweenPlayFinish()
    {
        m_ListTweenPlaying = false;
        // Called when the list tween ends, so each finished tween toggles between shown and
        // hidden.
        m_ListShow = !m_ListShow;
    }

    public void OnClearSearchContentClick()
    {
        m_NameInput.value = string.Empty;
    }

    private bool OnWillToggle(int toggle)
    {
        // Every toggle change is allowed.
        return true;
    }

    /// <summary>
    /// Index 0 turns location on by querying it, and index 1 turns it off and shows the unfiltered
    /// list.
    /// </summary>
    private void OnToggleActive(int toggle)
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (toggle == 0)
        {
            QueryLocation();
        }
        else if (toggle == 1)
        {
            guild.LocEnable = false;
            UpdateLocEnable();
            RefreshBriefList(ProtobufPacket.GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST);
        }
    }

    private void SetGuildBriefUsage(ProtobufPacket.GuildBriefUsage usage)
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        // When the guild data is not Valid, the guild scene is told about the new usage as well.
        // CurBriefUsage is what paging and the empty-state text read.
        if (!guild.Valid)
        {
            GuildScene scene = GameManager.CurScene as GuildScene;
            if (scene != null)
                scene.UpdateBriefs(usage, true, false);
        }
        guild.CurBriefUsage = usage;
        UpdateButtons();
    }

    public void OnCreateGuildClick()
    {
        if (Guild.InGuild())
            return;
        UIManager.ShowUI(UIInfo.GuildCreatRoot, null, null, UIStack.StackType.None);
        // Clicking create ends the tutorial when it is at Guild step 3.
        UpdateTutorialOnCreateGuildBtnClick();
    }

    /// <summary>
    /// 创建帮派回调
    /// </summary>
    private void OnGuildCreate(bool IsCreate)
    {
        // Whatever the argument, joining closes this screen and opens the guild window.
        UIManager.CloseUI(UIInfo.GuildBriefRoot, false);
        UIManager.ShowUI(UIInfo.GuildWindowRoot, null, null, UIStack.StackType.PushAndPop);
    }

    private void OnMemberUpdate(ProtobufPacket.GuildOperation op)
    {
        // Only a member sync rebuilds the screen state.
        if (op == ProtobufPacket.GuildOperation.GO_SYNC_MEM)
            Init();
    }

    private void OnGuildLeave()
    {
        Init();
    }

    /// <summary>
    /// Redraws the visible items in place without changing the count.
    /// </summary>
    public void OnGuildApplyListUpdate()
    {
        if (m_BriefList != null)
        {
            m_BriefListWrap.UpdateAllItem();
        }
    }

    public void OnApplyAllClick()
    {
        Guild guild = GetGuild();
        if (guild == null)
            return;
        if (m_BriefList == null)
        {
            return;
        }
        // Refuses when the apply list is full, showing the configured maximum, or while the
        // one-key cooldown runs. The cooldown starts only after the packet is sent.
        if (GameManager.PlayerDataPool.GuildData.IsApplyFull())
        {
            Utils.CenterNotice(
                StrDictionary.GetClientDictionaryString("#{7894}",
                    GlobeVar._GameConfig.m_nGuildApplyMax), false);
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.GUILD_APPLY_ONEKEY))
        {
            Utils.CenterNotice(5650, false);
            return;
        }
        CG_GUILD_APPLY_PAK pak = new CG_GUILD_APPLY_PAK();
        pak.SendPacket();
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.GUILD_APPLY_ONEKEY, GlobeVar._GameConfig.m_nGuildApplyOneKeyCD);
    }

    public void OnClickReturn()
    {
        GameManager.LeaveGuildScene();
    }

    public void OnGuildRoomSceneClick()
    {
        if (!Guild.InGuild())
            return;
        GameManager.EnterGuildRoomScene();
    }

    /// <summary>
    /// Finds the player's guild by Guid with a linear search and highlights and centres it. While a
    /// request is pending the placeholder list is empty, so nothing is centred.
    /// </summary>
    public void CenterOnMyGuild()
    {
        if (!Guild.InGuild())
            return;
        if (m_BriefList == null)
            return;
        Guild guild = GetGuild();
        if (guild == null)
            return;
        int i = 0;
        for (; i < m_BriefList.Count && m_BriefList[i].Guid != guild.Guid; ++i)
        {
        }
        if (i < m_BriefList.Count)
        {
            m_Selet = i;
            m_BriefListWrap.UpdateAllItem();
            m_BriefListWrap.CenterOn(i, true, false);
        }
    }

    /// <summary>
    /// Out-of-range indexes are ignored, so the highlight never points past the list.
    /// </summary>
    public void HandleListSelectChange(int index)
    {
        if (m_BriefList == null)
            return;
        if (index < 0 || index >= m_BriefList.Count)
            return;
        m_Selet = index;
        m_BriefListWrap.UpdateAllItem();
    }

    public void OnListShowClick()
    {
        // A guild member goes to the guild room instead of opening the list.
        if (Guild.InGuild())
        {
            GameManager.EnterGuildRoomScene();
            return;
        }

        m_GuildListObj.SetActive(true);
    }

    public void OnListCloseClick()
    {
        UIManager.CloseUI(UIInfo.GuildBriefRoot, false);
    }
    #endregion

    #region Tutorial

    /// <summary>
    /// Highlight targets passed to TutorialRoot with their sizes for the Guild tutorial steps.
    /// </summary>
    public UIWidget tutorWidget_1;
    public UIWidget tutorWidget_2;
    public UIWidget tutorWidget_3;

    public void UpdateTutorialOnShow()
    {
        if (!TutorialManager.IsTutorialComplete(TutorialGroup.Guild, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Guild, 1, tutorWidget_1.gameObject, tutorWidget_1.width, tutorWidget_1.height, null, false);
        }
    }

    /// <summary>
    /// Per screen instance, so the list-click tutorial step runs only once per screen.
    /// </summary>
    private bool _IsTutorial = false;
    /// <summary>
    ///  中间那个请求帮派推荐列表
    /// </summary>
    public void UpdateTutorialOnShowListClick()
    {
        if (_IsTutorial) return;
        _IsTutorial = true;

        TutorialRoot.TutorialOver();

        // Step 2 is queued as pending and then shown right away by the call below, which also
        // clears the pending state.
        m_TutorialGroupOnListTweenFinish = Games.GlobeDefine.TutorialGroup.Guild;
        m_TutorialStepOnListTweenFinish = 2;
        UpdateTutorialOnListTweenPlayFinish();
    }

    public void UpdateTutorialOnListTweenPlayFinish()
    {
        if(m_TutorialGroupOnListTweenFinish == TutorialGroup.Guild
            && m_TutorialStepOnListTweenFinish == 2)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.Guild, 2, tutorWidget_2.gameObject, tutorWidget_2.width, tutorWidget_2.height, null, false);
            m_TutorialGroupOnListTweenFinish = TutorialGroup.Invalid;
            m_TutorialStepOnListTweenFinish = -1;
        }
    }

    /// <summary>
    /// A click on the tutorial mask ends step 2, or passes step 3 to the create-button handler.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.Guild, 2))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.Guild, 3))
        {
            UpdateTutorialOnCreateGuildBtnClick();
        }
    }

    private void UpdateTutorialOnCreateGuildBtnClick()
    {
        if(TutorialRoot.IsGroupStep(TutorialGroup.Guild, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }
    #endregion
}

/// <summary>
/// A serializable group of widget references, so one card's label, object and both result sprites
/// can be wired in the inspector.
/// </summary>
[System.Serializable]
public class GuildTreasureCardCom
{
    public UILabel name;
    public GameObject go;
    public GameObject rightSprite;
    public GameObject errorSprite;
}
