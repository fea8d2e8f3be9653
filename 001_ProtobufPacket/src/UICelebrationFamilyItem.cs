/*
 * Shows one family target marker on the main panel. Init loads the target row, displays its needed
 * count and selects the status object from the player's claim status for that ID. A click passes
 * the target ID to the OnSelfClick callback set by the parent panel.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class UICelebrationFamilyItem : MonoBehaviour
{
    public delegate void OnItemClick(int nId);
    public OnItemClick OnSelfClick = null;

    public GameObject[] m_Status;
    public UILabel m_NeedCount;
    private Tab_CelebrationFamily m_FamilyTb;

    /// <summary>
    /// Read by the parent panel to place the marker by NeedCount. It stays null until an Init
    /// lookup succeeds.
    /// </summary>
    public Tab_CelebrationFamily FamilyTb
    {
        get { return m_FamilyTb; }
    }

    public void Init(int nId)
    {
        Tab_CelebrationFamily familyTable = TableManager.GetCelebrationFamilyByID(nId, 0);
        if (familyTable == null)
            return;

        m_FamilyTb = familyTable;
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        m_NeedCount.text = ItemIconStr.GetCurrencyStringForShow(familyTable.NeedCount);
        UpdateStatus(celebration.GetFaimilyAwardStatus(nId));
    }

    /// <summary>
    /// The enum value is used as an index into m_Status. Exactly one object is shown when the value
    /// is in range, and none when it is not.
    /// </summary>
    public void UpdateStatus(ECelebrationStatus eStatus)
    {
        for (int i = 0; i < m_Status.Length; ++i)
        {
            m_Status[i].SetActive(i == (int)eStatus);
        }
    }

    public void OnClickItem()
    {
        // The callback fires only after a successful Init and only when a handler has been set.
        if (m_FamilyTb == null)
            return;
        if(OnSelfClick != null)
            OnSelfClick(m_FamilyTb.Id);
    }
    
}
