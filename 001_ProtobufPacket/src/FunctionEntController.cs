/*
 * Builds the scrollable list of function entrances for one lower tab (index 0 or 1), narrowed by
 * an optional header keyword, and keeps the red-dot markers on the lower tabs up to date. Start
 * wires the tab callbacks, and changing either tab set calls ShowInfo again, so the two selections
 * combine. ShowInfo walks the FunctionEntrance table, keeps entries that pass the unlock, config
 * and keyword checks, sorts them into showdata, and hands the count to the list controller, which
 * fills each row through OnItemUpdate. FunctionEntEX answers red-point queries for single function
 * ids and for guild entries as a group.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.UI;
using Games;
using Games.Table;
using Games.GlobeDefine;

public class FunctionEntController : MonoBehaviour
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so it is null whenever no panel exists.
    /// </summary>
    public static FunctionEntController instance;

    public ListWrapController controller;

    public TabController tc;

    public FunctionEntSubWin subWin;

    public GameObject emptyGo;

    public GameObject emptyDailyLb;

    public GameObject emptyLimitLb;

    public GameObject m_DailyRed;

    public GameObject m_LimitRed;

    public TabController m_headTabCon;


    const float _FIXED_REFRESH_TIME = 1f;
    float _passTime = 0f;

    FunctionEntInfo _curClickInfo = null;
    public static string ClosedColorStr = "[FF0000]";

    /// <summary>
    /// Rebuilt on every ShowInfo call; OnItemUpdate reads rows from it by index.
    /// </summary>
    public List<FunctionEntInfo> showdata = new List<FunctionEntInfo>();

    /// <summary>
    /// Stays -1 until ShowInfo first runs; a header tab change reuses it to keep the current lower
    /// tab.
    /// </summary>
    int _curTabIndex = -1;

    int _REFRESH_PAGE = 1;



	void Start () 
    {
        instance = this;

        // The callback is assigned before ChangeTab(0), so a tab change raised by that call can
        // already reach OnTabChange.
        tc.delTabChanged = OnTabChange;
        tc.ChangeTab(0);

        if (m_headTabCon != null)
        {
            m_headTabCon.delTabChanged = OnTabChangeHead;
        }
	}

    void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// Keeps the header keyword so that switching lower tabs does not drop the filter; an empty
    /// string means no filter.
    /// </summary>
    string m_curHeadTabName = string.Empty;

    public void ShowInfo(int tabIndex, string strHeadTabName = "")
    {
        // The list is reused between calls, so old entries must go before the table is walked
        // again.
        showdata.Clear();

        _curTabIndex = tabIndex;

        m_curHeadTabName = strHeadTabName;

        var _it = Games.Table.TableManager.GetFunctionEntrance().GetEnumerator();
        while (_it.MoveNext())
        {
            // Only the first row stored under each table key decides whether that entry is shown.
            if (_it.Current.Value.Count <= 0)
                continue;

            var item = _it.Current.Value[0];
            if (item == null)
                continue;

            if (item.UiTabIndex != tabIndex)
                continue;

            // -1 marks an entry with no unlock requirement.
            if (item.FunctionUnlockId != -1)
            {
                if (!TutorialManager.IsFunctionUnlock(item.FunctionUnlockId, 0))
                    continue;
            }

            if (item.Id == (int)FunctionOpenConfigure.SpotDiff)
            {
                if (!GlobeVar._GameConfig.m_bIsSpotDiffOpen)
                    continue;
            }

            if(!IsNeedShow(strHeadTabName,item))
                continue;

            // Guild Defence is hidden for a player who is in a guild and is already a defender
            // today.
            if (item.Id == (int)FunctionOpenConfigure.GuildDefence && Guild.InGuild() && GameManager.PlayerDataPool.GuildData.IsDefenderToday())
                continue;

            // The entry is built from the table key, not from item.Id.
            showdata.Add(FunctionEntInfo.GenEntInfo(_it.Current.Key));
        }

        showdata.Sort(FunctionEntInfoSort);


        controller.InitList(showdata.Count, OnItemUpdate, true);

        if (showdata.Count > 0)
        {
            emptyGo.SetActive(false);
        }
        else
        {
            emptyGo.SetActive(true);
            // A tab index other than 0 or 1 shows the empty panel but leaves both labels in their
            // previous state.
            switch (tabIndex)
            {
                case 0:
                    emptyDailyLb.SetActive(true);
                    emptyLimitLb.SetActive(false);
                    break;
                case 1:
                    emptyDailyLb.SetActive(false);
                    emptyLimitLb.SetActive(true);
                    break;
            }
        }
    }

    /// <summary>
    /// An empty filter, or one equal to dictionary string 10665, lets every entry through. Any
    /// other filter must exactly equal one of the entry's non-empty key contents; for example,
    /// filter "X" with key contents "" and "X" returns true.
    /// </summary>
    bool IsNeedShow(string strFilter,Tab_FunctionEntrance tFunction)
    {
        if (tFunction == null)
            return false;

        if (string.IsNullOrEmpty(strFilter))
            return true;
        if (strFilter.Equals(StrDictionary.GetDicByID(10665)))
            return true;

        for (int i = 0; i < tFunction.getKeyContentCount(); ++i)
        {
            if (string.IsNullOrEmpty(tFunction.GetKeyContentbyIndex(i)))
                continue;

            if (strFilter.Equals(tFunction.GetKeyContentbyIndex(i)))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Null entries and entries without m_tabEnt sort last, and the rest order by SortId and then
    /// Id, both ascending. For example, SortId 2 with Id 5 against SortId 2 with Id 3 returns 1, so
    /// the Id 3 entry comes first.
    /// </summary>
    private int FunctionEntInfoSort(FunctionEntInfo left, FunctionEntInfo right)
    {
        if(left==null || left.m_tabEnt==null)
        {
            if(right==null || right.m_tabEnt==null)
                return 0;

            return 1;
        }

        if(right==null || right.m_tabEnt==null)
            return -1;

        if (left.m_tabEnt.SortId < right.m_tabEnt.SortId)
            return -1;
        else if (left.m_tabEnt.SortId > right.m_tabEnt.SortId)
            return 1;
        else
        {
            if (left.m_tabEnt.Id < right.m_tabEnt.Id)
                return -1;
            else if (left.m_tabEnt.Id > right.m_tabEnt.Id)
                return 1;
            else        // 防止前面没判断出来的异常情况，使代码陷入死循环
                return 0;
        }

    }

    public void OnItemUpdate(GameObject go, int index)
    {
        var item = go.GetComponent<FunctionEntItem>();
        if (item == null)
            return;

        // Guards against the list view asking for a row after showdata has shrunk.
        if (index >= showdata.Count)
            return;

        item.SetData(showdata[index]);
    }

    public void OnClickClose()
    {
        Close();
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.FunctionEntRoot, false);
    }

    public void OnTabChange(TabButton tb)
    {
        if (tb == null)
            return;

        ShowInfo(tb.Index, m_curHeadTabName);
        UpdateTabsRed();

    }

    public void OnTabChangeHead(TabButton tb)
    {
        if (tb == null)
            return;

        if (tb.tabNameLb == null)
            return;

        // Keeps the current lower tab and uses the header button's label text as the new keyword.
        ShowInfo(_curTabIndex, tb.tabNameLb.text);
    }

    // 显示详情
    public void ShowSubWin(FunctionEntInfo info)
    {
        subWin.Show(info, false);
        _curClickInfo = info;
    }

    void UpdateTabsRed()
    {
        TabButton[] tbs = tc.GetComponentsInChildren<TabButton>();

        for (int i = 0; i < tbs.Length; i++)
        {
            if (tbs[i] == null)
                continue;

            // Passes the child order position i as the tab index, so the child order must match
            // UiTabIndex values. A red dot is never shown on the highlighted tab, and only
            // positions 0 and 1 have markers.
            bool isRedShow = (tbs[i] != tc.GetHighlightTab()) && IsTabHaveItemGoRed(i);

            if (i == 0) m_DailyRed.SetActive(isRedShow);
            else if (i == 1) m_LimitRed.SetActive(isRedShow);
        }
    }

    bool IsTabHaveItemGoRed(int nTabIndex)
    {
        bool bReturnValue = false;

        var itIndex = Games.Table.TableManager.GetFunctionEntrance().GetEnumerator();
        while (itIndex.MoveNext())
        {
            if (itIndex.Current.Value == null || itIndex.Current.Value.Count < 1)
                continue;

            var tFunEnt = itIndex.Current.Value[0];

            if (tFunEnt == null)
                continue;

            if (tFunEnt.UiTabIndex != nTabIndex)
                continue;

            // The RMBChuZi entry never makes a tab show red.
            if (tFunEnt.Id == (int)FunctionOpenConfigure.RMBChuZi)
                continue;

            // Stops at the first red entry, since one is enough to light the tab.
            if (FunctionEntItem.IsGoRedShow(tFunEnt.Id))
            {
                bReturnValue = true;
                break;
            }
        }

        return bReturnValue;
    }

    private void RefreshDataInfo()
    {
        for (int i = 0; i < showdata.Count; ++i)
        {
            if (showdata[i] == null)
                continue;

        }

    }


}

public class FunctionEntEX
{
    /// <summary>
    /// Maps a function id to its guild or player-data red check. Ids without a case always return
    /// false.
    /// </summary>
    public static bool FunctionIsRed(int index)
    {
        switch (index)
        {
            case (int)FunctionOpenConfigure.BaoHaiChuZi:
                {
                    return GameManager.PlayerDataPool.GuildData.IsContributeRedPoint();
                }
            case (int)FunctionOpenConfigure.GuildBoss:
                {
                    return GameManager.PlayerDataPool.GuildData.IsGuildBossTrailRedPoint();
                }
            case (int)FunctionOpenConfigure.MonsterFish:
                {
                    return GameManager.PlayerDataPool.MonsterFishManager.IsFuncRed();
                }
            case (int)FunctionOpenConfigure.CardPieceCompose:
                {
                    return GameManager.PlayerDataPool.GuildData.IsCardPieceRedPoint();
                }
            default:
                return false;
        }
    }

    /// <summary>
    /// Returns true as soon as any entry whose first row has a non-zero IsGuild is red according to
    /// FunctionIsRed, checked by its table key.
    /// </summary>
    public static bool GetGuildIsRed()
    {
        var enumFunction = Games.Table.TableManager.GetFunctionEntrance().GetEnumerator();
        while (enumFunction.MoveNext())
        {
            if (enumFunction.Current.Value.Count > 0)
            {
                if (enumFunction.Current.Value[0].IsGuild != 0)
                {
                    if (FunctionIsRed(enumFunction.Current.Key))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}
