/*
 * Fills one combo slot with a card's portrait, rarity icon and name.
 */
using UnityEngine;
using Games.Table;

public class DrawCardComboItem : MonoBehaviour
{
    public PaintNormalizer m_CardTexture     = null;
    public UISprite        m_RareIcon        = null;
    public UILabel         m_NameLabel       = null;

    public void Init(Card card)
    {
        if (card == null)
        {
            return;
        }

        // If the card's char model has no table row, the method returns before touching any
        // widget, so the slot keeps whatever it showed before.
        Tab_CharModel tabCharModel = TableManager.GetCharModelByID(card.GetCharModelId(), 0);
        if (tabCharModel == null)
        {
            return;
        }

        m_CardTexture.Setup(card.GetCharModelId());
        m_RareIcon.spriteName = CardTool.GetCardRareIconName(card.GetRare());
        m_NameLabel.text = card.GetName();
    }
}
