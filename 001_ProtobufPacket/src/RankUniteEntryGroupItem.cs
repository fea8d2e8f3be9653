/*
 * Runs one entry of the ranking menu, built from the table rows of one group. A single-row group
 * acts as a button that opens that rank type directly. A multi-row group is an expandable header
 * whose RankUniteEntryGroupSubItem children are created in Init and shown or hidden on each
 * toggle. The newly clicked item collapses or deselects the previous one using CurSelectItem,
 * CurSpreadItem and CurSelectSubItem on RankController.Instance().m_RankEntry. While the RANK_LIST
 * cooldown runs, clicks that would open a rank show a notice instead.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using System.Collections.Generic;

public class RankUniteEntryGroupItem : MonoBehaviour
{
    public UILabel m_GroupName;
    public GameObject m_OpenBG;
    public GameObject m_CloseBG;

    public GameObject m_SelectNode;
    public GameObject m_UnSelectNode;

    public UIGrid SubItemRoot;

    public RankUniteEntryGroupSubItem m_RankUniteEntryGroupSubItemRes;

    /// <summary>
    /// Null until Init succeeds; every handler returns early while it is null.
    /// </summary>
    private List<Tab_RankUniteEntryGroup> m_GroupTab = null;
    private List<RankUniteEntryGroupSubItem> m_SubItemList = new List<RankUniteEntryGroupSubItem>();
    private RankUniteEntryGroupSubItem m_CurSelectSubItem = null;
    /// <summary>
    /// Expanded state; only meaningful for groups with more than one row.
    /// </summary>
    private bool m_bSelect = false;
    /// <summary>
    /// One-shot sub-item index set by DefaultChoose; OnClick consumes it and resets it to -1.
    /// </summary>
    private int m_DefaultSubItemChoose = -1;

    public void Init(List<Tab_RankUniteEntryGroup> groupTab)
    {
        // An empty or null group hides this item and leaves earlier state untouched.
        if (null == groupTab || groupTab.Count <= 0)
        {
            gameObject.SetActive(false);
            return;
        }

        m_SubItemList.Clear();
        m_GroupTab = groupTab;
        m_CurSelectSubItem = null;
        m_bSelect = false; 

        if (null != m_GroupTab[0])
        {
            m_GroupName.text = m_GroupTab[0].GroupName;
        }
        gameObject.SetActive(true);
        // Only multi-row groups get sub-items and the expand indicator nodes; a single-row group
        // hides both indicator nodes.
        if (m_GroupTab.Count > 1)
        {
            CreateSubItem();
            m_SelectNode.SetActive(false);
            m_UnSelectNode.SetActive(true);
        }
        else
        {
            m_SelectNode.SetActive(false);
            m_UnSelectNode.SetActive(false);
        }
        // Every group starts with the closed background.
        m_OpenBG.SetActive(false);
        m_CloseBG.SetActive(true);
    }

    public void CreateSubItem()
    {
        if (null == m_GroupTab)
        {
            return;
        }

        m_SubItemList.Clear();
        Utils.CleanGrid(SubItemRoot.gameObject);
        // i is the row's position in m_GroupTab, counting skipped null rows; the sub-item keeps it
        // as TabRankUniteEntryIndex.
        for(int i=0 ; i<m_GroupTab.Count ;i++)
        {
            if(null == m_GroupTab[i])
            {
                continue;
            }

            GameObject go = AssetManager.InstantiateObjToParent(m_RankUniteEntryGroupSubItemRes.gameObject, SubItemRoot.gameObject.transform);
            // A failed instantiation stops the loop, so later rows get no sub-item and the grid is
            // neither repositioned nor hidden.
            if (go == null)
            {
                return;
            }

            RankUniteEntryGroupSubItem subIem = go.GetComponent<RankUniteEntryGroupSubItem>();
            if (subIem == null)
            {
                return;
            }

            m_SubItemList.Add(subIem);
            subIem.Init(m_GroupTab[i], this, i);
        }
        SubItemRoot.Reposition();

        // The sub-item grid stays hidden until the group is expanded.
        SubItemRoot.gameObject.SetActive(false);
    }

    public void OnSubItemSelect(RankUniteEntryGroupSubItem selectItem)
    {
        // Un-highlights the previous sub-item of this group, then highlights the new one; passing
        // null just clears the selection.
        if (null != m_CurSelectSubItem && m_CurSelectSubItem != selectItem)
        {
            m_CurSelectSubItem.SetSelectState(false);
        }
        m_CurSelectSubItem = selectItem;
        if (null != m_CurSelectSubItem)
        { 
            m_CurSelectSubItem.SetSelectState(true);
        }
    }

    /// <summary>
    /// Restores the closed background and, for multi-row groups, collapses the sub-item list.
    /// </summary>
    public void OnUnSelected()
    {
        if (null == m_GroupTab)
        {
            return;
        }

        m_OpenBG.SetActive(false);
        m_CloseBG.SetActive(true);
        HandleCotainsSubItemItemOnClick(false);
    }

    public void HandleCotainsSubItemItemOnClick(bool bSelect)
    {
        // Single-row groups have no sub-items to show, so expanding or collapsing does nothing for
        // them.
        if (null == m_GroupTab || m_GroupTab.Count <= 1)
        {
            return;
        }
        
        m_bSelect = bSelect;
        m_SelectNode.SetActive(bSelect);
        m_UnSelectNode.SetActive(!bSelect);
        SubItemRoot.gameObject.SetActive(bSelect);

        // Clears the highlight of this group's last chosen sub-item but keeps the reference, so
        // OnSubItemSelect can still un-highlight it later.
        if (null != m_CurSelectSubItem)
        {
            m_CurSelectSubItem.SetSelectState(false);
        }
        if (null != RankController.Instance())
        {
            var entry = RankController.Instance().m_RankEntry;
            if (null != entry)
            {
                if (bSelect)
                {
                    // Only one group stays expanded: expanding this one collapses the previously
                    // expanded group first.
                    if (null != entry.CurSpreadItem && this != entry.CurSpreadItem)
                    {
                        entry.CurSpreadItem.OnUnSelected();
                    }
                    entry.CurSpreadItem = this;
                }

                // Showing or hiding the sub-item grid changes this row's height, so the whole
                // table is laid out again and scrolled back to its start.
                entry.m_GroupItemRoot.Reposition();
                entry.m_ScrollView.ResetPosition();
                if (bSelect)
                {
                    // When expanding, scrolls just enough to bring this group's sub-item grid into
                    // the visible area.
                    Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(entry.m_ScrollView.transform, SubItemRoot.transform);
                    Vector3 constraintOffset = entry.m_ScrollView.panel.CalculateConstrainOffset(bounds.min, bounds.max);
                    entry.m_ScrollView.MoveRelative(constraintOffset);
                }
            }
        }
    }

    public void HandleSingleItemOnClick()
    {
        // Applies only to single-row groups whose TypeID lies strictly between RANK_TYPE.INVALID
        // and RANK_TYPE.MAX.
        if (null == m_GroupTab || m_GroupTab.Count != 1)
        { 
            return ;
        }

        Tab_RankUniteEntryGroup entryGroup = m_GroupTab[0];
        if (null == entryGroup)
        { 
            return ;
        }

        if (entryGroup.TypeID <= (int)RANK_TYPE.INVALID || entryGroup.TypeID >= (int)RANK_TYPE.MAX)
        {
            return;
        }

        m_OpenBG.SetActive(true);
        m_CloseBG.SetActive(false);
        if (null != RankController.Instance())
        {
            // Opens the rank, then clears the other selections. That means deselecting another
            // selected group, collapsing the group that owns the selected sub-item, and clearing
            // CurSelectSubItem, whose setter un-highlights it. This item then becomes the selected
            // group.
            RankController.Instance().OnClickRankButton(entryGroup.TypeID);
            if(null != RankController.Instance().m_RankEntry.CurSelectItem && RankController.Instance().m_RankEntry.CurSelectItem != this)
            { 
                RankController.Instance().m_RankEntry.CurSelectItem.OnUnSelected();
            }

            if (null != RankController.Instance().m_RankEntry.CurSelectSubItem && null != RankController.Instance().m_RankEntry.CurSelectSubItem.ParentItem)
            {
                RankController.Instance().m_RankEntry.CurSelectSubItem.ParentItem.OnUnSelected();
                RankController.Instance().m_RankEntry.CurSelectSubItem = null;
            }

            RankController.Instance().m_RankEntry.CurSelectItem = this;
        }
    }

    public void DefaultChoose(int index = -1)
    {
        // An index of -1 makes OnClick open the first sub-item.
        m_DefaultSubItemChoose = index;
        OnClick();
    }

    public void OnClick()
    {
        if (null == m_GroupTab || null == RankController.Instance())
        {
            return;
        }

        // A single-row group is refused outright while the cooldown runs.
        if (m_GroupTab.Count == 1)
        {
            if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.RANK_LIST))
            {
                Utils.CenterNotice(5650, false);
                return;
            }
            HandleSingleItemOnClick();
        }
        else if(m_GroupTab.Count > 1)
        {
            // Collapsing is always allowed; only expanding is refused during the cooldown.
            if (!m_bSelect && GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.RANK_LIST))
            {
                Utils.CenterNotice(5650, false);
                return;
            }
            m_bSelect = !m_bSelect;
            HandleCotainsSubItemItemOnClick(m_bSelect);
            if (m_bSelect)
            {
                // The remembered index is used only when it fits the sub-item list. Example: index
                // 5 with 3 sub-items clicks nothing at all; index -1 clicks the first.
                if (m_DefaultSubItemChoose != -1)
                {
                    if (m_DefaultSubItemChoose < m_SubItemList.Count)
                    {
                        m_SubItemList[m_DefaultSubItemChoose].OnClick();
                    }
                }
                else if(m_SubItemList.Count > 0)
                {
                    m_SubItemList[0].OnClick();
                }
            }
        }

        // Reset here, so later manual clicks open the first sub-item again.
        m_DefaultSubItemChoose = -1;
    }

    bool IsSelectState()
    {
        // True only while the open background is shown and its object and all parents are active.
        return m_OpenBG.activeInHierarchy;
    }

    /// <summary>
    /// Returns the stored list itself; CacheChoose reads its first row's TypeID.
    /// </summary>
    public List<Tab_RankUniteEntryGroup> GetGroupTab { get { return m_GroupTab; } }
}
