/*
 * A child button inside an expanded multi-row group, bound to one table row. A click is accepted
 * only outside the RANK_LIST cooldown and with a TypeID strictly between INVALID and MAX. It then
 * highlights the button through its parent, records it as the controller's selected sub-item, asks
 * RankController to show that rank, and deselects any other selected single-row group.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;

public class RankUniteEntryGroupSubItem : MonoBehaviour
{
    public UILabel m_ButtonName;
    public GameObject m_OpenNode;
    public GameObject m_CloseNode;

    RankUniteEntryGroupItem m_ParentItem;
    public RankUniteEntryGroupItem ParentItem { get { return m_ParentItem; } set { m_ParentItem = value; } }

    private Tab_RankUniteEntryGroup m_TabRankUniteEntry;
    /// <summary>
    /// Write-only; the row is normally supplied through Init.
    /// </summary>
    public Tab_RankUniteEntryGroup TabRankUniteEntry { set { m_TabRankUniteEntry = value; } }
    private int m_TabRankUniteEntryIndex;
    public int TabRankUniteEntryIndex { get { return m_TabRankUniteEntryIndex; } }

    public void Init(Tab_RankUniteEntryGroup entryGroup, RankUniteEntryGroupItem parent, int index)
    {
        // A null row or parent hides the button and leaves its fields unset, so OnClick later
        // returns on the null row.
        if (null == entryGroup || parent == null)
        {
            gameObject.SetActive(false);
            return;
        }

        m_TabRankUniteEntry = entryGroup;
        ParentItem = parent;
        m_TabRankUniteEntryIndex = index;
        gameObject.SetActive(true);
        m_ButtonName.text = entryGroup.SubName;
        SetSelectState(false);
    }

    public void OnClick()
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.RANK_LIST))
        {
            Utils.CenterNotice(5650, false);
            return;
        }

        if (null == RankController.Instance())
        {
            return;
        }

        if (null == m_TabRankUniteEntry)
        {
            return;
        }

        if (m_TabRankUniteEntry.TypeID <= (int)RANK_TYPE.INVALID || m_TabRankUniteEntry.TypeID >= (int)RANK_TYPE.MAX)
        {
            return;
        }

        if (null != ParentItem)
        {
            // The parent handles the highlight; the controller setter un-highlights a sub-item
            // selected in another group.
            ParentItem.OnSubItemSelect(this);
            RankController.Instance().m_RankEntry.CurSelectSubItem = this;
        }

        RankController.Instance().OnClickRankButton(m_TabRankUniteEntry.TypeID);
        // A selected single-row group other than this button's parent is closed, though
        // CurSelectItem itself is not cleared here.
        if (null != RankController.Instance().m_RankEntry.CurSelectItem && RankController.Instance().m_RankEntry.CurSelectItem != ParentItem)
        {
            RankController.Instance().m_RankEntry.CurSelectItem.OnUnSelected();
        }
    }

    public void SetSelectState(bool bSelect)
    {
        // Exactly one of the two nodes is visible at a time.
        m_OpenNode.SetActive(bSelect);
        m_CloseNode.SetActive(!bSelect);
    }
}
