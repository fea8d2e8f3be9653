/*
 * Displays one card tile. SetCard builds a Card from the id and fills in the rarity icon and name,
 * plus the painting when a char-model row exists. It keeps the id so a click opens that card's
 * info window.
 */
using UnityEngine;

public class DrawCardUpCard : MonoBehaviour
{

    public GameObject m_card;
    public UITexture m_photo;
    public UISprite m_quality;
    public UILabel m_name;

    private int m_cardId;
    public void SetCard(int cardId)
    {
        m_cardId = cardId;
        Card card = new Card(cardId);
        m_quality.spriteName = CardTool.GetCardRareIconName(card.GetRare());
        m_name.text = card.GetName();
        var dic = Games.Table.TableManager.GetCharModelByID(card.GetCharModelId(), 0);
        if (dic != null)
        {
            AssetManager.SetTexture(m_photo, dic.Painting);
        }
    }

    public void OnClickShowInfo()
    {
        CardDynamicInfoWindow.Show(m_cardId);
    }
}
