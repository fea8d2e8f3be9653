/*
 * One selectable paper entry: Init shows the localized paper name and its count for an index, a
 * click forwards that index and this item to DrawCardPaperWindow, and SetClickPaperState turns on
 * the selected-state object once the window calls it.
 */
using UnityEngine;
using Games.GlobeDefine;

public class DrawCardPaperItem : MonoBehaviour
{
    public UILabel m_NameSprite;
    public UILabel m_CountLabel;
    public GameObject _onStateObj;

    int m_PaperCount;
    /// <summary>
    /// Stays -1 until Init receives an index within the name table.
    /// </summary>
    int m_PaperIndex = -1;

    public int PaperCount
    {
        get
        {
            return m_PaperCount;
        }
    }

    public void Init(int nIndex, int nCount)
    {
        if (nIndex < 0 || nIndex >= GlobeVar.DRAWCARD_PAPER_SPRITE_NAMEDIC.Length)
            return;

        m_NameSprite.text = StrDictionary.GetDicByID(GlobeVar.DRAWCARD_PAPER_SPRITE_NAMEDIC[nIndex]);
        // Counts of 999 or more show "+999"; 12 shows "+12".
        m_CountLabel.text = nCount >= 999 ? "+999" : string.Format("+{0}",nCount);
        m_PaperIndex = nIndex;
        m_PaperCount = nCount;
    }

    public void OnItemClick()
    {
        if (DrawCardPaperWindow.Instance != null)
            DrawCardPaperWindow.Instance.HandlePaperItemClick(m_PaperIndex, this);
    }

    public void SetClickPaperState()
    {
        if(_onStateObj != null)
        {
            _onStateObj.SetActive(true);
        }
    }
}
