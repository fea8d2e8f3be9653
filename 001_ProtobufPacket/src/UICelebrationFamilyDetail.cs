/*
 * Shows one family target's detail window. Init looks up the target row, fills the preview awards
 * and red-bag description, and shows the window. UpdateState switches the award and red-bag status
 * objects by enum index, and runs again whenever the celebration data update event fires for this
 * celebration. OnClickAward checks the claim conditions on the client before sending the claim
 * packet.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class UICelebrationFamilyDetail : MonoBehaviour
{

    public UIGrid m_AwardGrid;
    public GameObject[] m_AwardStatusObj;
    public GameObject[] m_RedBagStatusObj;
    public UILabel m_RedBagDec;
    private DropItem[] m_AwardItems;

    private Tab_CelebrationFamily m_FamilyTb;

    void Awake()
    {
        // Cached once, inactive children included, so InitAward can fill every slot later.
        m_AwardItems = m_AwardGrid.GetComponentsInChildren<DropItem>(true);

    }

    void OnEnable()
    {
        UIDelegate.OnUpdateCelebration += OnUpdateCelebration;
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateCelebration -= OnUpdateCelebration;
    }


    public void Init(int nId)
    {
        m_FamilyTb = TableManager.GetCelebrationFamilyByID(nId, 0);
        if (m_FamilyTb == null)
            return;
        gameObject.SetActive(true);
        UIDailyCharge.InitAward(m_AwardItems, m_FamilyTb.PreViewDropId, 1);
        // Duration is in seconds and is rounded up to whole hours. For example, 5400 gives 1.5,
        // which becomes 2.
        int nHour = Mathf.CeilToInt((float)m_FamilyTb.Duration / 3600.0f);
        m_RedBagDec.text = StrDictionary.GetClientDictionaryString("#{10649}",nHour,m_FamilyTb.AwardTimes);

        UpdateState();
    }

    void OnUpdateCelebration()
    {
        if (m_FamilyTb == null) return;
        // The target ID is celebration Id * 100 + index, so Id / 100 recovers the owning
        // celebration. Updates for a different celebration are skipped.
        if (m_FamilyTb.Id / 100 != GameManager.PlayerDataPool.CelebrationData.ID)
            return;
        UpdateState();
    }

    public void UpdateState()
    {
        if (m_FamilyTb == null)
            return;

        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        ECelebrationStatus status =celebration.GetFaimilyAwardStatus(m_FamilyTb.Id);
        SetState(m_AwardStatusObj, (int)status);

        ECelebrationStatusRedBag redBagStatus = celebration.GetRedBagStatus(m_FamilyTb.Id);
        SetState(m_RedBagStatusObj , (int)redBagStatus);


    }

    /// <summary>
    /// Activates only the object whose index equals nIdx. An index outside the array hides all of
    /// them.
    /// </summary>
    void SetState(GameObject[] objs, int nIdx)
    {
        if (objs == null)
            return;
        for (int i = 0; i < objs.Length; ++i)
        {
            objs[i].SetActive(i == nIdx);
        }
    }

    public void OnClickAward()
    {
        if (m_FamilyTb == null)
            return;
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        // No packet is sent when this target is already in the claimed list or the collection
        // count is still below NeedCount.
        if (celebration.FamilyAwardIds.Contains(m_FamilyTb.Id))
            return;
        if (celebration.CollectionCount < m_FamilyTb.NeedCount)
            return;
        CG_CELEBRATION_FAMILY_AWARD_PAK packet = new CG_CELEBRATION_FAMILY_AWARD_PAK();
        packet.data.Id = m_FamilyTb.Id;
        packet.SendPacket();
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
