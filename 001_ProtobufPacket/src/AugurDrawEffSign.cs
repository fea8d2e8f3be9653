/*
 * Fills two word effects from two table rows, using this component's tile grid size for both. The
 * grid is 8 by 8 unless it is changed in the inspector.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class AugurDrawEffSign : MonoBehaviour
{
    public AugurDrawEffWord m_jiaziEffItem;
    public AugurDrawEffWord m_starEffItem;

    public int m_wordTitleX = 8;
    public int m_wordTitleY = 8;

    public void SetData(Tab_AugurEffect tabJiazi, Tab_AugurEffect tabStar)
    {
        m_jiaziEffItem.SetWordData(tabJiazi, m_wordTitleX, m_wordTitleY);
        m_starEffItem.SetWordData(tabStar, m_wordTitleX, m_wordTitleY);
    }
}
