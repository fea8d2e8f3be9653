/*
 * Shows one self target tile on the main panel: its name, a status object chosen by claim status,
 * a lock date label, a full or disabled icon, a red dot and a progress bar. Init loads the row by
 * ID and runs UpdateStatus and UpdateProgress. A click passes the target ID to the OnSelfClick
 * callback set by the parent panel and then redraws the status.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;


public class UICelebrationSelfItem : MonoBehaviour
{
    public delegate void OnItemClick(int nId);
    public OnItemClick OnSelfClick = null;

    public UITexture m_Texture;
    public UILabel m_Namelb;
    public GameObject[] m_Status;
    public UISlider m_Progress;
    public UILabel m_Progresslb;
    public UILabel m_LockLab;
    public GameObject m_RedDot;
    private Tab_CelebrationSelf m_SelfTab;

    public void Init(int nId)
    {
        m_SelfTab = TableManager.GetCelebrationSelfByID(nId, 0);
        if (m_SelfTab == null)
            return;
        m_Namelb.text = m_SelfTab.Name;
        UpdateStatus();
        UpdateProgress();
    }

    public void UpdateStatus()
    {
        if (m_SelfTab == null)
            return;
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        ECelebrationStatusSelf status = celebration.GetSelfAwardStatus(m_SelfTab.Id);
        // The status enum value is used as an index into m_Status, and only the matching object is
        // shown.
        for (int i = 0; i < m_Status.Length; i++)
        {
            m_Status[i].SetActive(i == (int)status);

        }


        if (status == ECelebrationStatusSelf.Lock)
        {
            // BeginDate is split into its second and last two-digit groups. For example, 51207
            // gives 12 and 7.
            m_LockLab.text = StrDictionary.GetClientDictionaryString("#{10639}", m_SelfTab.BeginDate / 100 % 100, m_SelfTab.BeginDate % 100);
        }

        // The full icon appears only once the award is taken, and every other status uses the
        // disabled icon.
        if (status == ECelebrationStatusSelf.Gotton)
            AssetManager.SetTexture(m_Texture, m_SelfTab.Icon);
        else
            AssetManager.SetTexture(m_Texture, m_SelfTab.IconDisable);

        if (m_RedDot != null)
            m_RedDot.SetActive(celebration.IsSelfTargetRedDot(m_SelfTab.Id));
    }

    public void UpdateProgress()
    {
        if (m_SelfTab == null)
            return;

        int nValue = 0, nMaxValue = 0;
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        ECelebrationStatusSelf status = celebration.GetSelfAwardStatus(m_SelfTab.Id);
        // The progress bar and label are hidden once the award is taken, and no progress is read
        // in that case.
        m_Progresslb.gameObject.SetActive(!(status == ECelebrationStatusSelf.Gotton));
        m_Progress.gameObject.SetActive(!(status == ECelebrationStatusSelf.Gotton));
        if(status == ECelebrationStatusSelf.Gotton)
            return;


        celebration.GetSelfProgress(m_SelfTab.Id, out nValue, out nMaxValue);
        m_Progresslb.text = nValue.ToString() + "/" + nMaxValue.ToString();

        // For example, 2 of 8 gives 0.25. A maximum of 0 or below shows an empty bar and avoids
        // dividing by zero.
        if (nMaxValue > 0)
            m_Progress.value = (float)nValue / (float)nMaxValue;
        else
            m_Progress.value = 0.0f;
    }

    public void OnClickItem()
    {
        if (m_SelfTab == null)
            return;
        if (OnSelfClick != null)
        {
            OnSelfClick(m_SelfTab.Id);
            // The status is redrawn right after the callback so the status objects and red dot
            // match any data the callback changed.
            UpdateStatus();
        }
    }
}
