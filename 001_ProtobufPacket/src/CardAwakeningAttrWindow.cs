/*
 * Shows the title and text for a card's first or second awakening attribute bonus, built from the
 * card's awakening description row and string-dictionary entries 8184 to 8187.
 */
using UnityEngine;
using Games.Table;
using Games.Item;
using Games.GlobeDefine;

public class CardAwakeningAttrWindow : MonoBehaviour
{
    public UILabel m_TitleLabel = null;
    public UILabel m_ContentLabel = null;

    public void Show(Card card, int nAwakening)
    {
        if (card == null)
        {
            return;
        }
        // Only levels 1 and 2 are handled; any other value leaves the window as it was.
        if (nAwakening != 1 && nAwakening != 2)
        {
            return;
        }
        // The window is activated before the description lookup, so a missing row leaves it open
        // with its previous text.
        this.gameObject.SetActive(true);
        Tab_CardAwakeningDesc tabAwakening = TableManager.GetCardAwakeningDescByID(card.CardId, 0);
        if (tabAwakening == null)
        {
            return;
        }

        // Level n reads index n - 1, so level 1 joins prefix 0 and description 0.
        string strDesc = tabAwakening.GetAttrDescPrebyIndex(nAwakening - 1) + tabAwakening.GetAttrDescbyIndex(nAwakening - 1);

        m_TitleLabel.text = nAwakening == 1 ? (StrDictionary.GetDicByID(8184)) : StrDictionary.GetDicByID(8185);
        m_ContentLabel.text = nAwakening == 1 ? (StrDictionary.GetDicByID(8186, card.GetName(), strDesc)) : (StrDictionary.GetDicByID(8187, card.GetName(), strDesc));
    }

    public void OnCloseClick()
    {
        this.gameObject.SetActive(false);
    }
}
