/*
 * Drives the guild-versus-guild panel, which has three parts chosen by the name of the highlighted
 * top tab: a daily schedule with join status, a ranking view split into a point list and a
 * knockout bracket, and a defender picker. The static Show and OnReceivePak either switch the tab
 * on the live instance or set bNeedOpen, request data and open the UI once OnReceivePak runs. Rank
 * data is requested on the first rank tab change and arrives through UpdateRankInfo, which
 * refreshes both ranking views. Defender choices are kept locally in m_CurDefendList, capped at
 * GVG_DEFEND_MEMBER_MAX, and sent as-is by the commit methods.
 */
using GameStruct;
using Games.Lang;
using Games.Sound;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GVGController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static entry points and the member row items test
    /// it to know whether the panel exists.
    /// </summary>
    public static GVGController _Ins = null;
    /// <summary>
    /// Set by Show only when no instance exists. OnReceivePak reads it to decide whether to open
    /// the UI, then clears it.
    /// </summary>
    public static bool bNeedOpen;
    public TabController m_TotalTab;
    /// <summary>
    /// The tab GameObject's name, or an empty string when nothing is highlighted;
    /// UpdateTotalTabInfo switches on this text, so renaming the tab objects changes which part is
    /// shown.
    /// </summary>
    public string GetCurTotolTabName
    {
        get
        {
            if (m_TotalTab.curHighLightTab == null)
            {
                return string.Empty;
            }
            return m_TotalTab.curHighLightTab.name;
        }
    }

    public GameObject m_Part1Obj;

    public StateGroup m_JoinState;
    public GVGDailyItem[] m_DailyItem;

    public GameObject m_AwardRed;
    public GameObject m_SaiZhiRed;

    public GVGAwardWindow m_AwardWindow;
    public GameObject m_SunDayObj;


    public GameObject m_Part2Obj;

    public TabController m_RankTab;

    public GameObject m_PointRankObj;

    public GameObject m_RankEmptyObj;
    public ListWrapController m_RankWrap;

    public UILabel m_MyGuildRank;
    public UILabel m_MyGuildName;
    public UILabel m_MyGuildPoint;

    /// <summary>
    /// Index of the player's guild in m_RankList as sent by the server; -1 means no rank, and a
    /// value past the list end still shows a rank built from local guild data.
    /// </summary>
    int m_MyGuildRankIdx = -1;

    /// <summary>
    /// Stays null until the first rank packet; while it is null, every rank tab change sends
    /// another rank request.
    /// </summary>
    List<GVG_RankItem> m_RankList;

    public GameObject[] m_OutDay1BattleTween;
    public GameObject[] m_OutDay2BattleTween;
    public GameObject[] m_OutDay3BattleTween;
    public GVGOutRankItem[] m_Day1Items;
    public GVGOutRankItem[] m_Day2Items;
    public GVGOutDay3Item[] m_Day3Items;

    /// <summary>
    /// X offset handed to the day 3 items in PK display; m_NornalPosX is used for the result
    /// display.
    /// </summary>
    public float m_BattlePosX = 12f;
    public float m_NornalPosX = 2f;

    public GameObject[] m_Day2Lines;
    public GameObject[] m_Day3Lines;

    public GameObject m_OutRankObj;


    public GameObject m_Part3Obj;

    public ListWrapController m_DefendWrap;
    /// <summary>
    /// Guild members whose two card lists are both non-empty, sorted by GVGMemberSort; rebuilt only
    /// by ReSetChooseMemberList and indexed by the defender list rows.
    /// </summary>
    List<_DBGuildBattle_Member> m_Members = new List<_DBGuildBattle_Member>();
    /// <summary>
    /// Locally chosen defender guids; the toggle and quick-choose paths never let it grow past
    /// GVG_DEFEND_MEMBER_MAX.
    /// </summary>
    HashSet<ulong> m_CurDefendList = new HashSet<ulong>();

    public UILabel m_ChooseNum;
    public UILabel m_DefendTips;

    public GameObject[] m_GuildManagerBtn;

    public GameObject m_DefaultObj;
    public GameObject m_ListObj;

    public static void Show()
    {
        if (_Ins != null)
        {
            // A leader whose guild cannot join opens on the third tab (index 2); everyone else
            // opens on the first.
            if (GameManager.PlayerDataPool.GuildData.IsLeader && !GameManager.PlayerDataPool.GVGData.IsCanJoin)
            {
                _Ins.m_TotalTab.ChangeTab(2);
            }
            else
            {
                _Ins.m_TotalTab.ChangeTab(0);
            }
        }
        else
        {
            // Without an instance the panel opens only after data arrives, so the flag marks that
            // this request should end by opening the UI.
            bNeedOpen = true;
            GVGInterface.ReqStaticInfo();
        }
    }

    public static void OnReceivePak()
    {
        if (_Ins != null)
        {
            // Panel already open: the new data only rebuilds the member list and the defender
            // selection.
            _Ins.ReSetChooseMemberList();
        }
        else if (bNeedOpen)
        {
            UIManager.ShowUI(UIInfo.GVGRoot);
        }
        // Cleared on every path so a later packet does not open the panel unasked.
        bNeedOpen = false;
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.GVGRoot);
    }

    void Awake()
    {
        _Ins = this;
        // Both tab controllers report changes through these delegates, which drive all part
        // switching below.
        m_TotalTab.delTabChanged += OnTotalTabChange;
        m_RankTab.delTabChanged += OnRankTabChange;
    }

    void OnDestroy()
    {
        _Ins = null;
    }

    void OnEnable()
    {
        // Paired with OnDisable so the main camera flag for this UI is set only while the panel is
        // active.
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.GVG, true);
    }

    void OnDisable()
    {
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.GVG, false);
    }

    // Use this for initialization
    void Start()
    {
        // Same tab choice as Show; Awake has already run, so the change handlers subscribed there
        // are in place for this first switch.
        if (GameManager.PlayerDataPool.GuildData.IsLeader && !GameManager.PlayerDataPool.GVGData.IsCanJoin)
        {
            m_TotalTab.ChangeTab(2);
        }
        else
        {
            m_TotalTab.ChangeTab(0);
        }
        UpdateRed();
        // Builds the member list and preselects current defenders from the cached static guild
        // info.
        ReSetChooseMemberList();
    }

    void OnTotalTabChange(TabButton tab)
    {
        UpdateTotalTabInfo();
    }

    void UpdateTotalTabInfo()
    {
        // A name matching none of the cases leaves the three parts as they were.
        switch (GetCurTotolTabName)
        {
            case "SaiZhi":
                {
                    m_Part1Obj.SetActive(true);
                    m_Part2Obj.SetActive(false);
                    m_Part3Obj.SetActive(false);

                    UpdateDailyInfo();
                }
                break;

            case "BangDan":
                {
                    m_Part2Obj.SetActive(true);
                    m_Part1Obj.SetActive(false);
                    m_Part3Obj.SetActive(false);

                    // Once day 0 of the knockout has ended, the ranking part opens on the knockout
                    // view (index 1) instead of the point list (index 0).
                    if (GVGInterface.IsGVGOutDay0End)
                    {
                        m_RankTab.ChangeTab(1);
                    }
                    else
                    {
                        m_RankTab.ChangeTab(0);
                    }
                }
                break;

            case "Wode":
                {
                    m_Part2Obj.SetActive(false);
                    m_Part1Obj.SetActive(false);
                    m_Part3Obj.SetActive(true);

                    UpdateDefendPlayerList();
                }
                break;
        }
    }

    public void UpdateDailyInfo()
    {
        // Up to five items get states 1 to 5 by position, e.g. slot 0 gets state 1.
        for (int i = 0; i < m_DailyItem.Length && i < 5; ++i)
        {
            m_DailyItem[i].Init((Games.GlobeDefine.GlobeVar.GVG_DAILY_STATE)(i + 1));
        }
        // Daily items are still set up above when data is missing; only the join state and the
        // extra object below are skipped.
        if (GameManager.PlayerDataPool.GuildData == null || GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
        {
            return;
        }
        // Join state 0 means not joined on the join day, 1 not joined on another day, and 2
        // joined; the extra object shows only on the join day.
        if (GVGInterface.IsJoinDay)
        {
            if (!GameManager.PlayerDataPool.GVGData.IsJoin)
            {
                m_JoinState.ChangeState(0);
            }
            else
            {
                m_JoinState.ChangeState(2);
            }
            
            m_SunDayObj.SetActive(true);
        }
        else
        {
            if (GameManager.PlayerDataPool.GVGData.IsJoin)
            {
                m_JoinState.ChangeState(2);
                m_SunDayObj.SetActive(false);
            }
            else
            {
                m_JoinState.ChangeState(1);
                m_SunDayObj.SetActive(false);
            }
        }

    }

    public void OnClickJoin()
    {
        GVGInterface.TryJoinGame();
    }

    public void OnClickAward()
    {
        m_AwardWindow.Show();
    }

    public void UpdateRed()
    {
        // Reset first so missing player info leaves the dot hidden; the SaiZhi tab dot then copies
        // the award dot.
        m_AwardRed.SetActive(false);
        if (GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo != null)
        {
            m_AwardRed.SetActive(GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo.award.Count > 0);
        }
        m_SaiZhiRed.SetActive(m_AwardRed.activeSelf);
    }

    void OnRankTabChange(TabButton tab)
    {
        // With no rank data yet, a request is sent and the list is emptied to zero rows until
        // UpdateRankInfo fills it.
        if (m_RankList == null)
        {
            CG_REQ_GVG_RANK_PAK pak = new CG_REQ_GVG_RANK_PAK();
            pak.SendPacket();
            m_RankWrap.InitList(0, OnRankWrapScroll);
        }
        // A null tab still triggers the request above but does not switch views.
        if (tab == null)
        {
            return;
        }
        switch (tab.name)
        {
            case "Point":
                {
                    m_PointRankObj.SetActive(true);
                    m_OutRankObj.SetActive(false);
                }
                break;

            case "Out":
                {
                    m_OutRankObj.SetActive(true);
                    m_PointRankObj.SetActive(false);
                }
                break;
        }
    }

    public void UpdateRankInfo(GC_RET_GVG_RANK packet)
    {
        // Stores the server list and own index, then redraws both the point list and the knockout
        // bracket from them.
        m_RankList = packet.rankInfo;
        m_MyGuildRankIdx = packet.myGuildRank;
        UpdatePointRank();
        UpdateOutRank();
    }
    void UpdatePointRank()
    {
        // The empty marker shows when there is no static guild info or no list, and otherwise only
        // when the list has no rows.
        m_RankEmptyObj.SetActive(false);
        if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
        {
            m_RankEmptyObj.SetActive(true);
            return;
        }
        if (m_RankList == null)
        {
            m_RankEmptyObj.SetActive(true);
            return;
        }
        m_RankWrap.InitList(m_RankList.Count, OnRankWrapScroll);
        m_RankEmptyObj.SetActive(m_RankList.Count <= 0);
        // Own row: index 0 shows rank 1 with list entry 0; an index past the list, e.g. 57 with 50
        // rows, shows rank 58 with the local guild name and static point; -1 blanks all three
        // labels.
        if (m_MyGuildRankIdx >= 0 && m_MyGuildRankIdx < m_RankList.Count)
        {
            m_MyGuildRank.text = StrDictionary.GetDicByID(10696, m_MyGuildRankIdx + 1);
            m_MyGuildName.text = m_RankList[m_MyGuildRankIdx].guildName;
            m_MyGuildPoint.text = m_RankList[m_MyGuildRankIdx].point.ToString();
        }
        else if(m_MyGuildRankIdx != -1)
        {
            m_MyGuildRank.text = StrDictionary.GetDicByID(10696, m_MyGuildRankIdx + 1);
            m_MyGuildName.text = GameManager.PlayerDataPool.GuildData.Name;
            m_MyGuildPoint.text = GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.point.ToString();
        }
        else
        {
            m_MyGuildRank.text = string.Empty;
            m_MyGuildName.text = string.Empty;
            m_MyGuildPoint.text = string.Empty;
        }
    }
    void OnRankWrapScroll(GameObject obj, int idx)
    {
        // Rows outside the current list are skipped, so a stale scroll after a shorter list cannot
        // index past its end.
        if (m_RankList == null || idx < 0 || idx >= m_RankList.Count || obj == null)
        {
            return;
        }
        GVGRankPointItem item = obj.GetComponent<GVGRankPointItem>();
        if (item != null)
        {
            item.Init(m_RankList[idx], idx);
        }
    }

    /// <summary>
    /// OUT榜单
    /// </summary>
    void UpdateOutRank()
    {
        // All battle tweens are hidden first so only the days currently in progress are turned
        // back on below.
        for (int i = 0; i < m_OutDay1BattleTween.Length; ++i)
        {
            m_OutDay1BattleTween[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_OutDay2BattleTween.Length; ++i)
        {
            m_OutDay2BattleTween[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_OutDay3BattleTween.Length; ++i)
        {
            m_OutDay3BattleTween[i].gameObject.SetActive(false);
        }

        List<GVG_RankItem> day1List = GVGInterface.GetDay1Guild(m_RankList);
        // With no day 1 guilds the method stops here, leaving the tweens hidden and every bracket
        // item as it was.
        if (day1List.Count <= 0)
        {
            return;
        }
        // Slots beyond the day 1 list are given null and hidden.
        for (int i = 0; i < m_Day1Items.Length; ++i)
        {
            if (i < day1List.Count)
            {
                bool canShow = true;
                // E.g. after day 1 ends, an entry with rank 5 is hidden while ranks up to 4 stay.
                if (GVGInterface.IsGVGOutDay1End() && day1List[i].rank > 4)
                {//已经出榜，则只显示晋级的4个
                    canShow = false;
                }
                m_Day1Items[i].Init(day1List[i], canShow);
            }
            else
            {
                m_Day1Items[i].Init(null, false);
            }
        }
        if (GVGInterface.IsOutDay1Gaming)
        {
            for (int i = 0; i < m_OutDay1BattleTween.Length; ++i)
            {
                m_OutDay1BattleTween[i].gameObject.SetActive(true);
            }
        }

        if (GVGInterface.IsOutDay2Gaming)
        {
            for (int i = 0; i < m_OutDay2BattleTween.Length; ++i)
            {
                m_OutDay2BattleTween[i].gameObject.SetActive(true);
            }
        }
        if (GVGInterface.IsOutDay3Gaming)
        {
            for (int i = 0; i < m_OutDay3BattleTween.Length; ++i)
            {
                m_OutDay3BattleTween[i].gameObject.SetActive(true);
            }
        }

        // Day 2 entries come from the day 1 list, not from the full rank list.
        List<GVG_RankItem> day2List = GVGInterface.GetDay2Guild(day1List);

        // Day 2 slots and lines are filled only after day 1 ends; an entry is marked shown only
        // when day 2 has also ended and its rank is below 2.
        if (GVGInterface.IsGVGOutDay1End())
        {
            for (int i = 0; i < m_Day2Items.Length; ++i)
            {
                if (i < day2List.Count)
                {
                    m_Day2Items[i].Init(day2List[i], GVGInterface.IsGVGOutDay2End() && day2List[i].rank < 2);
                }
                else
                {
                    m_Day2Items[i].Init(null, false);
                }
            }
            for (int i = 0; i < m_Day2Lines.Length; i++)
            {
                m_Day2Lines[i].SetActive(true);
            }

        }


        // After day 3 ends the four entries are ordered with GVG_OutSort and drawn as results;
        // after only day 2 ends they are ordered with GVGDay3Sort and drawn as pairings.
        if (GVGInterface.IsGVGOutDay3End())
        {
            day2List.Sort(GVGInterface.GVG_OutSort);
            for (int i = 0; i < m_Day3Lines.Length; i++)
            {
                m_Day3Lines[i].SetActive(true);
            }
            // Item 0 takes entries 0 and 1, item 1 takes entries 2 and 3; with three entries item
            // 1 gets entry 2 and null.
            if (m_Day3Items.Length >= 2)
            {
                m_Day3Items[0].Init((0 < day2List.Count) ? day2List[0] : null, (1 < day2List.Count) ? day2List[1] : null, GVGOutDay3Item.SHOW_TYPE.RESULT, m_NornalPosX);
                m_Day3Items[1].Init((2 < day2List.Count) ? day2List[2] : null, (3 < day2List.Count) ? day2List[3] : null, GVGOutDay3Item.SHOW_TYPE.RESULT, m_NornalPosX);
            }

        }
        else if (GVGInterface.IsGVGOutDay2End())
        {
            day2List.Sort(GVGInterface.GVGDay3Sort);
            for (int i = 0; i < m_Day3Lines.Length; i++)
            {
                m_Day3Lines[i].SetActive(true);
            }

            if (m_Day3Items.Length >= 2)
            {
                m_Day3Items[0].Init((0 < day2List.Count) ? day2List[0] : null, (1 < day2List.Count) ? day2List[1] : null, GVGOutDay3Item.SHOW_TYPE.PK, m_BattlePosX);
                m_Day3Items[1].Init((2 < day2List.Count) ? day2List[2] : null, (3 < day2List.Count) ? day2List[3] : null, GVGOutDay3Item.SHOW_TYPE.PK, m_BattlePosX);

            }

        }

    }

    public void UpdateDefendPlayerList()
    {
        // Without static guild info nothing here is refreshed.
        if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
        {
            return;
        }
        bool isLeader = GameManager.PlayerDataPool.GuildData.IsLeader;
        // Leader-only buttons follow the current leader flag on each refresh.
        for (int i = 0; i < m_GuildManagerBtn.Length; ++i)
        {
            m_GuildManagerBtn[i].SetActive(isLeader);
        }
        m_DefaultObj.SetActive(m_Members.Count <= 0);
        m_ListObj.SetActive(m_Members.Count > 0);

        // Counts members whose server state is not ATTACK, so this tip reflects the stored lineup
        // rather than the local selection shown in m_ChooseNum.
        int chooseNum = 0;
        for (int i = 0; i < m_Members.Count; ++i)
        {
            if (m_Members[i].state != _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.ATTACK)
            {
                chooseNum++;
            }
        }
        m_DefendTips.text = StrDictionary.GetDicByID(11019, chooseNum);
        m_DefendWrap.UpdateAllItem();
    }

    void OnDefendListScroll(GameObject obj, int idx)
    {
        // Rows past the member list, or any row while static info is missing, are left untouched.
        if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null || idx < 0 || idx >= m_Members.Count || obj == null)
        {
            return;
        }
        _DBGuildBattle_Member gvgMember = m_Members[idx];
        GuildMember guildMember = null;
        // Members no longer found in the guild data get a hidden row instead of a refresh.
        if (GameManager.PlayerDataPool.GuildData.Members.TryGetValue(gvgMember.player, out guildMember))
        {
            GVGDefendMemberItem item = obj.GetComponent<GVGDefendMemberItem>();
            if (item != null)
            {
                item.Refresh(gvgMember, guildMember, m_CurDefendList.Contains(guildMember.Guid));
            }
        }
        else
        {
            obj.SetActive(false);
        }
    }

    public void ChooseMember(ulong player)
    {
        // Toggles the guid; adding at the cap returns early, so neither the rows nor the count
        // label change.
        if(m_CurDefendList.Contains(player))
        {
            m_CurDefendList.Remove(player);
        }
        else
        {
            if (m_CurDefendList.Count >= Games.GlobeDefine.GlobeVar.GVG_DEFEND_MEMBER_MAX)
            {
                return;
            }
            m_CurDefendList.Add(player);
        }
        m_DefendWrap.UpdateAllItem();
        m_ChooseNum.text = StrDictionary.GetDicByID(10701, m_CurDefendList.Count, Games.GlobeDefine.GlobeVar.GVG_DEFEND_MEMBER_MAX);
    }

    /// <summary>
    /// Lets each member row check the local selection when deciding its synced marker.
    /// </summary>
    public bool IsCacheDefendListHas(ulong guid)
    {
        return m_CurDefendList.Contains(guid);
    }

    public void OnClickQuickChoose()
    {
        if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
        {
            return;
        }
        // Only members still found in the guild data are ranked, each by arena rank, player guid
        // and level.
        List<GVGDefendMemberSortModel> sortList = new List<GVGDefendMemberSortModel>();
        for (int i = 0; i < m_Members.Count; ++i)
        {
            _DBGuildBattle_Member gvgMember = m_Members[i];
            GuildMember guildMember = null;
            if (GameManager.PlayerDataPool.GuildData.Members.TryGetValue(gvgMember.player, out guildMember))
            {
                GVGDefendMemberSortModel sortModel = new GVGDefendMemberSortModel();
                sortModel.areanPoint = gvgMember.areanRank;
                sortModel.player = gvgMember.player;
                sortModel.level = guildMember.Level;
                sortList.Add(sortModel);
            }
        }
        sortList.Sort(GVGInterface.GVGDefendModelSort);
        // The previous selection is replaced, not merged, with the first entries of the sorted
        // list up to the cap.
        m_CurDefendList.Clear();
        for (int i = 0; i < sortList.Count && i < Games.GlobeDefine.GlobeVar.GVG_DEFEND_MEMBER_MAX; ++i)
        {
            m_CurDefendList.Add(sortList[i].player);
        }
        m_DefendWrap.UpdateAllItem();
        m_ChooseNum.text = StrDictionary.GetDicByID(10701, m_CurDefendList.Count, Games.GlobeDefine.GlobeVar.GVG_DEFEND_MEMBER_MAX);
    }

    public void OnClickLog()
    {
        GVGEventLogController.Show();
    }

    public void OnClickCommitChoose()
    {
        CG_GUILD_BATTLE_PLAYERLIST_PAK pak = new CG_GUILD_BATTLE_PLAYERLIST_PAK();
        // Sends the local selection as it stands; SendDefendList builds the same packet.
        pak.data.player.AddRange(m_CurDefendList);
        pak.SendPacket();
    }

    public void ReSetChooseMemberList()
    {
        // The selection is emptied before the null check, so missing static info leaves nothing
        // selected while m_Members keeps its old rows.
        m_CurDefendList.Clear();
        if (GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
        {
            return;
        }
        m_Members.Clear();
        for (int i = 0; i < GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.member.Count; ++i)
        {
            _DBGuildBattle_Member gvgMember = GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.member[i];
            // Members lacking either card list are left out of the picker entirely.
            if (gvgMember.cardList1.Count > 0 && gvgMember.cardList2.Count > 0)
            {
                m_Members.Add(gvgMember);
            }
        }
        m_Members.Sort(GVGInterface.GVGMemberSort);
        for (int i = 0; i < m_Members.Count; ++i)
        {
            _DBGuildBattle_Member gvgMember = m_Members[i];
            // Members the server already marks as DEFEND start out selected.
            if (gvgMember.state == _DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND)
            {
                m_CurDefendList.Add(gvgMember.player);
            }
        }
        // The list must be reinitialised with the new count before UpdateDefendPlayerList
        // refreshes its rows.
        m_DefendWrap.InitList(m_Members.Count, OnDefendListScroll);
        m_ChooseNum.text = StrDictionary.GetDicByID(10701, m_CurDefendList.Count, Games.GlobeDefine.GlobeVar.GVG_DEFEND_MEMBER_MAX);
        UpdateDefendPlayerList();
    }

    public void SendDefendList()
    {
        CG_GUILD_BATTLE_PLAYERLIST_PAK defendPak = new CG_GUILD_BATTLE_PLAYERLIST_PAK();
        defendPak.data.player.AddRange(m_CurDefendList);
        defendPak.SendPacket();
    }

    public void OnClickCardList()
    {
        GVGCardListController.Show();
    }
}
