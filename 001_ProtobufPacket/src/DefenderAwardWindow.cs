/*
 * Award window with two tabs: score awards sorted by required score, and over awards sorted by
 * ShowSort. Switching tabs rebuilds a list of award ids from the first row of each table entry and
 * passes its count to the wrap list. The wrap list then calls OnUpdateAwardItem for each row, and
 * the highlighted tab decides which item type DefenderAwardItem.Init receives. The static Instance
 * is set only while the window is enabled, so callers must check it for null before calling
 * HandleSelfUpdate or HandleScoreAward.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using ProtobufPacket;
using System.Collections.Generic;

public class DefenderAwardWindow : MonoBehaviour 
{
    public TabController m_AwardTabCtrl;
    public ListWrapController m_AwardListWrap;

    private List<int> m_AwardIdList = new List<int>();
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it is null whenever no window is enabled.
    /// </summary>
    private static DefenderAwardWindow m_Instance = null;

    public static DefenderAwardWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    void OnEnable()
    {
        m_Instance = this;

        // The handler is assigned before ChangeTab, so a change event raised by that call reaches
        // OnAwardTabChanged.
        m_AwardTabCtrl.delTabChanged = OnAwardTabChanged;
        m_AwardTabCtrl.ChangeTab("Tab-Score");
    }

    void OnDisable()
    {
        m_Instance = null;

        m_AwardIdList.Clear();
    }

    void OnAwardTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }

        // Clearing first stops ids from the previous tab mixing into the new list. An unrecognised
        // tab name leaves the list empty, and the wrap list then gets a count of zero.
        m_AwardIdList.Clear();

        if (tab.name == "Tab-Score")
        {
            foreach (KeyValuePair<int, List<Tab_DefenderAward>> iter in TableManager.GetDefenderAward())
            {
                List<Tab_DefenderAward> awardList = iter.Value;
                if (null == awardList || awardList.Count < 1)
                {
                    continue;
                }

                Tab_DefenderAward award = awardList[0];
                if (null == award)
                {
                    continue;
                }

                m_AwardIdList.Add(award.Id);
            }

            // Ids whose row cannot be found sort after the rest. Equal ReqScore values compare as
            // equal, and List.Sort is not stable, so their order may vary. For example, ReqScore
            // 500, 100, 300 display as 100, 300, 500.
            m_AwardIdList.Sort( (a, b) =>
                {
                    Tab_DefenderAward award_a = TableManager.GetDefenderAwardByID(a, 0);
                    if (null == award_a)
                    {
                        return 1;
                    }

                    Tab_DefenderAward award_b = TableManager.GetDefenderAwardByID(b, 0);
                    if (null == award_b)
                    {
                        return -1;
                    }

                    if (award_a.ReqScore < award_b.ReqScore)
                    {
                        return -1;
                    }
                    else if (award_a.ReqScore > award_b.ReqScore)
                    {
                        return 1;
                    }
                    else 
                    {
                        return 0;
                    }
                }
            );
        }
        else if (tab.name == "Tab-Over")
        { 
            foreach (KeyValuePair<int, List<Tab_DefenderOverAward>> iter in TableManager.GetDefenderOverAward())
            {
                List<Tab_DefenderOverAward> awardList = iter.Value;
                if (null == awardList || awardList.Count < 1)
                {
                    continue;
                }

                Tab_DefenderOverAward award = awardList[0];
                if (null == award)
                {
                    continue;
                }

                m_AwardIdList.Add(award.Id);
            }

            // Uses the same ordering rules as the score tab, keyed on ShowSort instead of
            // ReqScore.
            m_AwardIdList.Sort( (a, b) =>
                {
                    Tab_DefenderOverAward awardOver_a = TableManager.GetDefenderOverAwardByID(a, 0);
                    if (null == awardOver_a)
                    {
                        return 1;
                    }

                    Tab_DefenderOverAward awardOver_b = TableManager.GetDefenderOverAwardByID(b, 0);
                    if (null == awardOver_b)
                    {
                        return -1;
                    }

                    if (awardOver_a.ShowSort < awardOver_b.ShowSort)
                    {
                        return -1;
                    }
                    else if (awardOver_a.ShowSort > awardOver_b.ShowSort)
                    {
                        return 1;
                    }
                    else 
                    {
                        return 0;
                    }
                }
            );
        }

        m_AwardListWrap.InitList(m_AwardIdList.Count, OnUpdateAwardItem, true);
    }

    void OnUpdateAwardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        // Indexes outside the current list bind nothing, so a callback for a slot past the list
        // end leaves that item untouched.
        if (index < 0 || index >= m_AwardIdList.Count)
        {
            return;
        }

        if (m_AwardTabCtrl.GetHighlightTab() == null)
        {
            return;
        }

        DefenderAwardItem awardItem = item.GetComponent<DefenderAwardItem>();
        if (awardItem == null)
        {
            return;
        }

        // The tab is read at bind time, so a row rebound after a tab switch takes the type of the
        // newly highlighted tab.
        if (m_AwardTabCtrl.GetHighlightTab().name == "Tab-Score")
        {
            awardItem.Init(m_AwardIdList[index], DefenderAwardItem.ItemType.Score);
        }
        else if (m_AwardTabCtrl.GetHighlightTab().name == "Tab-Over")
        {
            awardItem.Init(m_AwardIdList[index], DefenderAwardItem.ItemType.Over);
        }
    }

    public void HandleSelfUpdate()
    {
        m_AwardListWrap.UpdateAllItem();
    }

    public void OnCloseClick() 
    {
        gameObject.SetActive(false);
    }

    public void HandleScoreAward()
    {
        // Refreshes only while the score tab is highlighted, since over-award rows show no claim
        // state.
        if (m_AwardTabCtrl.GetHighlightTab() != null && m_AwardTabCtrl.GetHighlightTab().name == "Tab-Score")
        {
            m_AwardListWrap.UpdateAllItem();
        }
    }
}
