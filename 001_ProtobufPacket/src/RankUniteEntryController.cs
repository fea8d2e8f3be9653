/*
 * Builds the ranking menu. On each enable it clears the group table, creates one
 * RankUniteEntryGroupItem for each table group whose first row exists, and opens one group by
 * default. It tracks three things: the selected single-row group, the expanded multi-row group,
 * and the selected sub-item. Group and sub-item classes read and write these through
 * RankController.Instance().m_RankEntry. The static default type and sub-item index are read once
 * in OnEnable and then reset. CacheChoose must therefore run before the panel is re-enabled for a
 * choice to survive.
 */
using UnityEngine;
using Games;
using Games.Table;
using System.Collections.Generic;
using Games.GlobeDefine;

public class RankUniteEntryController : MonoBehaviour
{
    public UITable m_GroupItemRoot;
    public UIGrid m_SubItemDetailRoot;
    public RankUniteEntryGroupItem m_ItemRes;
    public RankUniteEntryGroupSubItem m_SubItemRes;
    public UIScrollView m_ScrollView;
    public Transform m_ScrollViewTransform;

    private RankUniteEntryGroupItem m_CurSelectItem = null;
    public RankUniteEntryGroupItem CurSelectItem
    {
        get { return m_CurSelectItem; }
        set { m_CurSelectItem = value; }
    }

    private RankUniteEntryGroupItem m_CurSpreadItem = null;
    public RankUniteEntryGroupItem CurSpreadItem
    {
        get { return m_CurSpreadItem; }
        set { m_CurSpreadItem = value; }
    }

    private RankUniteEntryGroupSubItem m_CurSelectSubItem = null;
    public RankUniteEntryGroupSubItem CurSelectSubItem
    {
        get { return m_CurSelectSubItem; }
        set 
        {
            // Replacing the sub-item with a different one, including null, un-highlights the old
            // one; assigning the same item again leaves its highlight alone.
            if (null != m_CurSelectSubItem && m_CurSelectSubItem != value)
            { 
                m_CurSelectSubItem.SetSelectState(false);
            }
            m_CurSelectSubItem = value; 
        }
    }

    /// <summary>
    /// Static so a caller can name the group before the panel opens. A choice cached by CacheChoose
    /// is kept while the panel is hidden under another window; OnDestroy drops it.
    /// INVALID and -1 mean "no remembered choice".
    /// </summary>
    public static RANK_TYPE m_DefaultOpenType = RANK_TYPE.INVALID;
    public static int m_DefaultsSubItemIndex = -1;

    void OnEnable()
    {
        // Old group items are removed first, so re-enabling does not stack a second copy of every
        // group.
        Utils.CleanGrid(m_GroupItemRoot.gameObject);
        CurSelectItem = null;
        CurSpreadItem = null;
        RankUniteEntryGroupItem defaultOpenItem = null;
        foreach (var item in TableManager.GetRankUniteEntryGroup().Values)
        {
            // Groups with no rows, or with a null first row, get no menu item.
            int length = item.Count;
            if (length <= 0)
            {
                continue;
            }

            if (null != item[0])
            {
                GameObject go = AssetManager.InstantiateObjToParent(m_ItemRes.gameObject, m_GroupItemRoot.gameObject.transform);
                if (go == null)
                {
                    continue;
                }

                RankUniteEntryGroupItem entryItem = go.GetComponent<RankUniteEntryGroupItem>();
                if (entryItem == null)
                {
                    continue;
                }
                entryItem.Init(item);
                // With no remembered type, the first created item becomes the default. Otherwise
                // the item whose first-row TypeID matches wins. If a type is remembered but no
                // group matches, nothing opens.
                if (null == defaultOpenItem && m_DefaultOpenType == RANK_TYPE.INVALID)
                {
                    defaultOpenItem = entryItem;
                }
                else if(item[0].TypeID == (int)m_DefaultOpenType)
                {
                    defaultOpenItem = entryItem;
                }
            }
        }

        // The table must be laid out before any bounds are measured; the scroll view is then
        // returned to its start.
        m_GroupItemRoot.Reposition();
        m_ScrollView.ResetPosition();

        if (null != defaultOpenItem)
        {
            // Measures the default item relative to the scroll view and moves by the offset that
            // brings it inside the panel's clip area, before opening it.
            Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(m_ScrollView.transform, defaultOpenItem.transform);
            Vector3 constraintOffset = m_ScrollView.panel.CalculateConstrainOffset(bounds.min, bounds.max);
            m_ScrollView.MoveRelative(constraintOffset);
            // A remembered index of -1 makes the group open its first sub-item.
            defaultOpenItem.DefaultChoose(m_DefaultsSubItemIndex);
        }

        // The remembered choice is single-use: a later open without CacheChoose falls back to the
        // first group.
        m_DefaultOpenType = RANK_TYPE.INVALID;
        m_DefaultsSubItemIndex = -1;
    }

    void OnDestroy()
    {
        // The fields are static and outlive this instance, so they are cleared when the panel is
        // destroyed.
        m_DefaultOpenType = RANK_TYPE.INVALID;
        m_DefaultsSubItemIndex = -1;
    }

    public void CacheChoose()
    {
        // A selected sub-item takes priority. Example: sub-item with index 2 in a group whose
        // first row has TypeID 7 stores type 7 and index 2. With only a group selected, just the
        // type is stored and the index is left as it was; with neither, nothing changes.
        if (null != CurSelectSubItem && null != CurSelectSubItem.ParentItem)
        {
            int index = CurSelectSubItem.TabRankUniteEntryIndex;
            List<Tab_RankUniteEntryGroup> tab = CurSelectSubItem.ParentItem.GetGroupTab;
            if (null != tab && tab.Count > 0 && index < tab.Count)
            {
                m_DefaultOpenType = (RANK_TYPE)(tab[0].TypeID);
                m_DefaultsSubItemIndex = index;
            }
        }
        else if (null != CurSelectItem)
        {
            List<Tab_RankUniteEntryGroup> tab = CurSelectItem.GetGroupTab;
            if (null != tab && tab.Count > 0)
            {
                m_DefaultOpenType = (RANK_TYPE)(tab[0].TypeID);
            }
        }
    }
}
