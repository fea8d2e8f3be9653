using UnityEngine;
using ProtobufPacket;

/// <summary>
/// One side's card on the card-love screen: the card's item view, its name and level.
/// </summary>
public class UICardInfo : MonoBehaviour
{
    public CardBagItemLogic m_CardItem;
    public UILabel m_CardName;
    public UILabel m_CardLevel;

    public void Init(_CARD cardInfo)
    {
        // A null card hides the whole widget instead of showing stale data.
        if (cardInfo == null)
        {
            this.gameObject.SetActive(false);
            return;
        }

        Card card = new Card();
        card.BuildFromProtoCard(cardInfo, GC_CARD_UPDATE.UPDATETYPE.NONE);
        Init(card);
    }

    public void Init(Card card)
    {
        if (card == null || !card.IsValid())
        {
            this.gameObject.SetActive(false);
            return;
        }

        this.gameObject.SetActive(true);
        if (m_CardItem != null)
        {
            m_CardItem.InitNormal(card, false);
        }
        m_CardName.text = card.GetName();
        m_CardLevel.text = card.Level.ToString();
    }
}
