/*
 * Shows the arena reward preview with two tabs: "Level" lists each arena level's rewards, and
 * "Season" lists rank-bracket rewards. Enabling the window registers the tab callback and selects
 * Level. Each tab change rebuilds the matching ListWrapController, which calls back once per row
 * to fill that row's item. HandleArenaUpdate refreshes the level list only while the Level tab is
 * highlighted.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class ArenaPreviewWindow : MonoBehaviour
{
    public TabController m_AwardTab;
    public ListWrapController m_LevelAwardListWrap;
    public ListWrapController m_RankAwardListWrap;

    private static ArenaPreviewWindow m_Instance = null;

    public static ArenaPreviewWindow Instance
    {
        get { return m_Instance; }
    }

    void OnEnable()
    {
        m_Instance = this;
        // Assigned before ChangeTab, so the first selection already fills the level list.
        m_AwardTab.delTabChanged = OnAwardTabChanged;
        m_AwardTab.ChangeTab("Level");
    }

    void OnDisable()
    {
        m_Instance = null;
        m_RankAwardList.Clear();
    }

    void OnAwardTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }

        if (tab.name == "Level")
        {
            InitLevelAward();
        }
        else if (tab.name == "Season")
        {
            InitRankAward();
        }
    }

    private void InitLevelAward()
    {
        m_LevelAwardListWrap.InitList(TableManager.GetArenaLevel().Count, OnUpdateLevelAwardItem);
    }

    void OnUpdateLevelAwardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        ArenaLevelAwardItem levelItem = item.GetComponent<ArenaLevelAwardItem>();
        if (levelItem == null)
        {
            return;
        }

        // Rows run from the highest level down; with 5 levels, index 0 shows level 5 and index 4
        // shows level 1.
        int nArenaLevel = TableManager.GetArenaLevel().Count - index;
        levelItem.Init(nArenaLevel);
    }

    /// <summary>
    /// Built by InitRankAward and read by the row callbacks, so it has to be filled before InitList
    /// requests rows.
    /// </summary>
    private List<Tab_ArenaRankAward> m_RankAwardList = new List<Tab_ArenaRankAward>();
    private void InitRankAward()
    {
        m_RankAwardList.Clear();

        // Keeps only the first record under each key, in the dictionary's enumeration order; null
        // or empty lists are skipped.
        foreach(KeyValuePair<int, List<Tab_ArenaRankAward>> pair in TableManager.GetArenaRankAward())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }

            m_RankAwardList.Add(pair.Value[0]);
        }

        m_RankAwardListWrap.InitList(m_RankAwardList.Count, OnUpdateRankAwardItem);
    }
    
    void OnUpdateRankAwardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_RankAwardList.Count)
        {
            return;
        }

        ArenaRankAwardItem rankItem = item.GetComponent<ArenaRankAwardItem>();
        if (rankItem == null)
        {
            return;
        }

        // The previous row's record lets the item show where its bracket starts; the first row
        // passes null.
        Tab_ArenaRankAward tPreRecord = null;

        if (0 <= (index - 1) && (index - 1) < m_RankAwardList.Count)
        {
            tPreRecord = m_RankAwardList[index - 1];
        }

        rankItem.Init(m_RankAwardList[index], tPreRecord);
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void HandleArenaUpdate()
    {
        if (m_AwardTab.GetHighlightTab() != null && m_AwardTab.GetHighlightTab().name == "Level")
        {
            InitLevelAward();
        }
    }
}
