/*
 * Button for one fair magic entry. Init shows the row's name and the count, lights the use effect
 * only when the count is above zero, and stores the id that OnClick forwards to FairController. A
 * null row leaves the button unchanged, so clicks send -1.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class FairMagicBtnItem : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UILabel m_CountLabel;
    public GameObject m_UseEffect;

    int m_MagicId = -1;

    public void Init(Tab_FairMagic tMagic, int nCount)
    {
        if (tMagic == null)
        {
            return;
        }
        m_NameLabel.text = tMagic.Name;
        m_CountLabel.text = nCount.ToString();
        m_UseEffect.SetActive(nCount > 0);
        m_MagicId = tMagic.Id;
    }

    void OnClick()
    {
        if (FairController.Instance != null)
        {
            FairController.Instance.HandleMagicBtnItemClick(m_MagicId);
        }
    }
}
