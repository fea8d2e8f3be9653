/*
 * Fills one quartz cell from a Quartz and its Tab_Quartz row; each widget may be left unset.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// One quartz cell: its icon, its strengthen level and, when asked, the selected mark.
/// </summary>
public class QuartzItem : MonoBehaviour
{
    public UISprite m_Icon;
    public UILabel m_StrengthenLabel;
    public GameObject m_SelectedMark;

    private Quartz m_Quartz;

    public void Init(Quartz quartz, bool bSelected)
    {
        m_Quartz = quartz;
        // The mark is set before the null check, so an empty cell still shows or hides it.
        if (m_SelectedMark != null)
            m_SelectedMark.SetActive(bSelected);
        if (m_Quartz == null)
            return;

        Tab_Quartz tabQuartz = TableManager.GetQuartzByID(m_Quartz.QuartzId, 0);
        if (tabQuartz != null && m_Icon != null)
            AssetManager.SetSprite(m_Icon, tabQuartz.ListIconAtlas, tabQuartz.ListIcon);
        // A level of 0 or less shows nothing; level 3 shows "+3".
        if (m_StrengthenLabel != null)
            m_StrengthenLabel.text = m_Quartz.Strengthen > 0 ? "+" + m_Quartz.Strengthen : string.Empty;
    }
}
