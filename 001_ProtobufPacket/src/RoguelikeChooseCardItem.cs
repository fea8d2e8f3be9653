/*
 * Card cell for the ready window. Init draws the rarity frame, head and awakening badge from a
 * Card. OnItemClick passes the Card object to RoguelikeReadyWindow, and UpdateChoose toggles the
 * marker.
 */
using UnityEngine;
using Games.Table;

public class RoguelikeChooseCardItem : MonoBehaviour
{
    public UISprite m_ColorIcon;
    public UISprite m_HeadIcon;
    public GameObject m_ChooseIcon;
    public UISprite m_AwakeningIcon;

    Card m_Card;

    public ulong GetGuid()
    {
        // ulong.MaxValue when the cell is empty, as in RoguelikeCardItem.
        return m_Card != null ? m_Card.Guid : ulong.MaxValue;
    }

    public void Init(Card card, bool bChoose)
    {
        m_Card = card;
        if (m_Card == null)
        {
            return;
        }
        m_ColorIcon.spriteName = CardTool.GetColorIconByRare(m_Card.GetRare());
        m_Card.SetLittleHeadIcon(m_HeadIcon);
        m_ChooseIcon.SetActive(bChoose);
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
    }

    public void OnItemClick()
    {
        // Passes the stored Card object, which is null if Init received null.
        if (RoguelikeReadyWindow.Instance != null)
        {
            RoguelikeReadyWindow.Instance.HandleCardItemClick(m_Card);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        m_ChooseIcon.SetActive(bChoose);
    }
}
