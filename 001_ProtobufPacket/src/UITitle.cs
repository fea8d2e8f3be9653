using UnityEngine;

// A title as a badge: its text (from the title table when no name is given) and its quality icon.
public class UITitle : MonoBehaviour
{
    public UILabel m_lbTitle;
    public UISprite m_spQuality;

    public void Show(int titleId, string titleName)
    {
        TitleData titleData = GameManager.PlayerDataPool.TitleData;
        if (null != m_lbTitle)
        {
            m_lbTitle.text = string.IsNullOrEmpty(titleName) ? titleData.GetTitleText(titleId, string.Empty) : titleName;
        }
        titleData.SetQualityIcon(m_spQuality, titleId);
    }
}
