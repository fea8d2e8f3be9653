/*
 * Holds a card's intimacy widgets; clicking the icon toggles the description panel, but only while
 * m_RoleBaseId differs from -1.
 */
using Games;
using UnityEngine;

public class CardIntimacyWindow : MonoBehaviour
{
  
    [SerializeField] private UISprite m_Icon;
    [SerializeField] private GameObject m_DescWin;
    [SerializeField] private UIProgressBar m_Progress;
    [SerializeField] private UILabel m_Desc;
    [SerializeField] private UILabel m_DescProgress;
   

    
    private int m_RoleBaseId = -1;

    public void UpdateIntimacy(int nRoleBaseId,int nIntimacy,int nIntimacyTitleId)
    {
    }
   
    public void OnClickIcon()
    {
        bool canShowInform = (m_RoleBaseId != -1);
        if (canShowInform)
        {
            m_DescWin.SetActive(!m_DescWin.activeSelf);
        }
    }
}
