/*
 * Opens a preview of every award type, one item per type in table order, and shows a scroll hint
 * arrow while enough content lies beyond the visible area.
 */
using UnityEngine;

public class UILotteryPreView : MonoBehaviour {
    public UITable m_Table;
    public UIScrollView m_ScrollView;
    public GameObject m_Arow;

    UILotteryPreViewItem[] m_Items;
    /// <summary>
    /// Distance, in the same units as the clip region, that the hidden content must exceed before
    /// the arrow shows.
    /// </summary>
    const float m_fArowShowDis = 15f;

    void Awake()
    {
        m_Items = m_Table.GetComponentsInChildren<UILotteryPreViewItem>(true);
    }

    void OnEnable()
    {
        m_ScrollView.onMomentumMove += OnMomentumMove;
    }

    void OnDisable()
    {
        m_ScrollView.onMomentumMove -= OnMomentumMove;
    }

    public void Init(int nLottery)
    {
        Games.Table.Tab_Lottery Lottery = Games.Table.TableManager.GetLotteryByID(nLottery, 0);
        if (Lottery == null)
        {
            return;
        }
        gameObject.SetActive(true);

        for (int i = 0; i < m_Items.Length; i++)
        {
            // The item's index is used as its award type; items whose index has no award column
            // return without changes.
            m_Items[i].Init(nLottery, i);
        }

        m_Table.Reposition();
        m_Table.repositionNow = true;
    }

    public void OnMomentumMove()
    {
        if (m_ScrollView.panel == null)
        {
            return;
        }
        Bounds bounds = m_ScrollView.bounds;
        // Shows the arrow when the content height plus the clip centre y minus the clip height
        // exceeds 15: for example, 400 + 0 - 300 = 100 shows it.
        m_Arow.SetActive((bounds.size.y + m_ScrollView.panel.finalClipRegion.y - m_ScrollView.panel.finalClipRegion.w) > m_fArowShowDis);
    }
}
