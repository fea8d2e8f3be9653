/*
 * One cell of the roguelike card list. Init draws the head, rarity frame, awakening badge and
 * health bar from a card. OnItemClick reports the card's guid to the open RoguelikeCardWindow, and
 * UpdateChoose toggles the selection marker.
 */
using UnityEngine;
using Games.Table;

public class RoguelikeCardItem : MonoBehaviour 
{
	public UISprite m_HeadIcon;
	public UISprite m_ColorIcon;
    public UISprite m_AwakeningIcon;
	public UISlider m_HealthSlider;
    public GameObject m_ChooseIcon;

    ProtobufPacket._RoguelikeCard m_Card;

    /// <summary>
    /// ulong.MaxValue stands for "no card", the same value RoguelikeCardWindow uses when it has no
    /// default card.
    /// </summary>
    public ulong GetGuid()
    {
        return m_Card != null ? m_Card.Guid : ulong.MaxValue;
    }

    public void Init(ProtobufPacket._RoguelikeCard card, bool bChoose)
    {
        m_Card = card;
        if (m_Card == null)
        {
            return;
        }
        Tab_Card tabCard = TableManager.GetCardByID(m_Card.CardId, 0);
        // A card with no table row returns here and leaves every icon as it was.
        if (tabCard == null)
        {
            return;
        }
        RoguelikeTool.SetLittleHeadIcon(m_Card, m_HeadIcon);
        m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tabCard.Rare);
        string awakeningIcon = RoguelikeTool.GetRoguelikeCardAwakeningIcon(m_Card.Awakening);
        // An empty icon name for the awakening level hides the badge.
        if (string.IsNullOrEmpty(awakeningIcon))
        {
            m_AwakeningIcon.gameObject.SetActive(false);
        }
        else
        {
            m_AwakeningIcon.gameObject.SetActive(true);
            m_AwakeningIcon.spriteName = awakeningIcon;
        }
        // Health is scaled so that 10000 fills the bar; for example, 5000 gives 0.5.
        m_HealthSlider.value = m_Card.Health / 10000.0f;
        m_ChooseIcon.SetActive(bChoose);
    }

    public void OnItemClick()
    {
        if (m_Card == null)
        {
            return;
        }
        if (RoguelikeCardWindow.Instance != null)
        {
            RoguelikeCardWindow.Instance.HandleCardItemClick(m_Card.Guid);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        m_ChooseIcon.SetActive(bChoose);
    }
}
