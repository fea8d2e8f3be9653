/*
 * Shows one card-piece entry: the card's black icon, a collected/needed count with a progress bar,
 * rarity backgrounds, name and environment icon, and it passes clicks to CardBagController by card
 * id.
 */
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class CardPieceItem : MonoBehaviour
{
    public UITexture m_HeadIcon;
    public UILabel m_CountLabel;
    public UISlider m_CountSlider;
    public UISprite m_BGSprite;
    public UISprite m_BGTopSprite;
    public GameObject m_MakeIcon;
    public UILabel m_NameLabel;
    public UISprite m_EnvironmentIcon;

    private CardPiece m_CardPiece;
    
    /// <summary>
    /// Returns -1 until Init has succeeded.
    /// </summary>
    public int GetCardId()
    {
        return m_CardPiece != null ? m_CardPiece.CardId : -1;
    }
    
    public void Init(CardPiece piece)
    {
        if (piece == null)
        {
            return;
        }
        
        Tab_Card tCard = TableManager.GetCardByID(piece.CardId, 0);
        if (tCard == null)
        {
            return;
        }

        // The piece requirement row is looked up by the card's rarity, not by its id.
        Tab_CardPiece tPiece = TableManager.GetCardPieceByID(tCard.Rare, 0);
        if (tPiece == null)
        {
            return;
        }

        Tab_RoleBaseAttr tBaseAttr = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
        if (tBaseAttr == null)
        {
            return;
        }
        
        // Stored only after the card, piece and base-attribute rows all resolve, so a failed Init
        // leaves the previous piece and display as they were.
        m_CardPiece = piece;
        
        AssetManager.SetFulingTexture(m_HeadIcon, piece.GetBlackIcon());
        m_CountLabel.text = string.Format("{0}/{1}", m_CardPiece.Count, tPiece.PieceNeed);
        if (tPiece.PieceNeed > 0)
        {
            // Guarded against a zero requirement; for example, 3 of 10 pieces gives 0.3.
            m_CountSlider.value = (float) m_CardPiece.Count/tPiece.PieceNeed;
        }
        
        m_BGSprite.spriteName = CardTool.GetColorBG(tCard.Rare);
        m_BGTopSprite.spriteName = CardTool.GetStarColorBG(tCard.Rare);
        // The make icon shows once the count reaches the requirement, for example 10 of 10 or
        // more.
        m_MakeIcon.SetActive(piece.Count >= tPiece.PieceNeed);
        m_NameLabel.text = tBaseAttr.Name;
        m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon(tCard.EnvironmentType);
    }
    
    public void OnItemClick()
    {
        if (m_CardPiece == null)
        {
            return;
        }

        if (CardBagController.Instance != null)
        {
            CardBagController.Instance.HandleCardPieceItemClick(m_CardPiece.CardId);
        }
    }
}
