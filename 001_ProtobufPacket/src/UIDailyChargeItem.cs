/*
 * One day entry in a daily-charge reward list. Init stores the day and marks the entry selected if
 * it matches, and UpdateState shows the claimed or claimable marker from DailyChargeData. While
 * enabled, the entry re-checks its state on every OnActivityRecharge event. Clicks pass the item
 * itself to the OnChoose delegate.
 */
using UnityEngine;

public class UIDailyChargeItem : MonoBehaviour {

    public delegate void OnClickItem(UIDailyChargeItem item);

    public OnClickItem OnChoose;

    public GameObject m_ObjGotten;
    public GameObject m_ObjGet;
    public GameObject m_ObjSel;

    private int m_nActivityId = -1;
    public void OnEnable()
    {
        // Subscribed only while enabled and removed in OnDisable, so hidden entries get no
        // refreshes and handlers do not pile up.
        UIDelegate.OnActivityRecharge += UpdateState;
    }

    public void OnDisable()
    {
        UIDelegate.OnActivityRecharge -= UpdateState;
    }
    private int m_nDayId = -1;

    public void Init(int nActivityId, int nDayId, int nSelectDay)
    {
        m_nActivityId = nActivityId;
        m_nDayId = nDayId;
        m_ObjSel.SetActive(m_nDayId == nSelectDay);
        UpdateState();
    }

    public void SetSelect(bool bSel)
    {
        if(m_ObjSel != null)
            m_ObjSel.SetActive(bSel);
    }

    public void UpdateState()
    {
        if(GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailyChargeData == null)
        {
            return;
        }
        // Gotton shows the claimed marker and Get shows the claimable one; any other state hides
        // both.
        DailyCharge.E_AwardState state = GameManager.PlayerDataPool.DailyChargeData.GetAwardState(m_nDayId);

        if (m_ObjGotten != null)
            m_ObjGotten.SetActive(state == DailyCharge.E_AwardState.Gotton);

        if (m_ObjGet != null)
            m_ObjGet.SetActive(state == DailyCharge.E_AwardState.Get);
    }

    public int GetDayId()
    {
        return m_nDayId;
    }

    public void OnClick()
    {
        if (OnChoose != null)
            OnChoose(this);
    }
}
