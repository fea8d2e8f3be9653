/*
 * Shows one roguelike card in the playing panel with its head icon, rarity frame, stars, awakening
 * mark, health bar and rest marker. A click opens the card window through RoguelikeController.
 */
using UnityEngine;
using Games.GlobeDefine;

public class RoguelikePlayCardItem : MonoBehaviour
{
    public UISprite m_HeadIcon;
    public UISprite m_ColorIcon;
    public GameObject[] m_StarIcon;
    public UISprite m_AwakeningIcon;
    public UISlider m_HealthSlider;
    public GameObject m_RestObject;

    private ProtobufPacket._RoguelikeCard m_Card;

    public void Init(ProtobufPacket._RoguelikeCard card)
    {
        // The card is stored before any check, so a click still passes this card even when the
        // table lookup below fails.
        m_Card = card;

        if (m_Card == null)
        {
            return;
        }

        Games.Table.Tab_Card pCard = Games.Table.TableManager.GetCardByID(m_Card.CardId, 0);
        if (pCard == null)
        {
            return;
        }

        RoguelikeTool.SetLittleHeadIcon(m_Card, m_HeadIcon);
        m_ColorIcon.spriteName = CardTool.GetColorIconByRare(pCard.Rare);
        for (int i = 0; i < m_StarIcon.Length; i++)
        {
            // Stars light up from the first slot on, e.g. Star 3 lights the first three.
            m_StarIcon[i].SetActive(i < m_Card.Star);
        }

        string strAwakeningIcon = RoguelikeTool.GetRoguelikeCardAwakeningIcon(m_Card.Awakening);
        if (string.IsNullOrEmpty(strAwakeningIcon))
        {
            m_AwakeningIcon.gameObject.SetActive(false);
        }
        else
        {
            m_AwakeningIcon.gameObject.SetActive(true);
            m_AwakeningIcon.spriteName = strAwakeningIcon;
        }
        
        // Health is divided by 10000 for the slider, e.g. 7500 gives 0.75.
        m_HealthSlider.value = m_Card.Health / 10000.0f;

        // The rest marker shows when health is below the configured battle requirement.
        m_RestObject.SetActive(m_Card.Health < GlobeVar._GameConfig.m_nRoguelikeBattleHealthReq);
    }

    public void OnItemClick()
    {
        if (RoguelikeController.Instance != null)
        {
            RoguelikeController.Instance.HandleCardItemClick(m_Card);
        }
    }
}
