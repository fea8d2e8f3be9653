/*
 * Tracks how many pieces are held for one card id, filled from a _CARDPIECE message, and answers
 * table lookups about that card. The card's rarity selects a card-piece row, whose PieceNeed
 * decides whether the count is enough.
 */
using UnityEngine;
using System;
using Games.Table;
using ProtobufPacket;
using ProtobufServer;


public class CardPiece
{
    int m_Count = 0;
    /// <summary>
    /// -1 marks no card until BuildFromProtoCardPiece sets one.
    /// </summary>
    int m_CardId = -1;

    public CardPiece()
    {
        CleanUp();
    }
    
    public void CleanUp()
    {
        m_CardId = -1;
        m_Count = 0;
    }

    public bool IsValid()
    {
        return (GetTable_Card()!=null);
    }
    public Tab_Card GetTable_Card()
    {
        return TableManager.GetCardByID(m_CardId, 0);
    }
    /// <summary>
    /// A null piece leaves the fields unchanged; otherwise the exchange UI, if open, refreshes
    /// after the fields are copied.
    /// </summary>
    public void BuildFromProtoCardPiece(_CARDPIECE piece)
    {
        if (piece == null)
        {
            return;
        }
        m_CardId = piece.CardId;
        m_Count = piece.Count;

        if (UIGuildPieceExchange.Instance != null)
        {
            UIGuildPieceExchange.Instance.Refresh();
        }
    }
    public int CardId
    {
        get { return m_CardId; }
    }
    public int Count
    {
        get { return m_Count; }
        set { m_Count = value; }
    }
    public int GetRare()
    {
        Tab_Card card = TableManager.GetCardByID(m_CardId,0);
        if (card==null)
        {
            return -1;
        }
        return card.Rare;
    }

    /// <summary>
    /// Rarity is the key into the piece table: a row with PieceNeed 50 makes a count of 50 true and
    /// 49 false.
    /// </summary>
    public bool IsEnough()
    {
        Tab_CardPiece piece = TableManager.GetCardPieceByID(GetRare(),0);
        if (piece==null)
        {
            return false;
        }
        else
        {
            return (m_Count>=piece.PieceNeed);
        }
    }

    /// <summary>
    /// Empty when the card has no description row.
    /// </summary>
    public string GetShadowImg()
    {
        Tab_CardDesc desc = TableManager.GetCardDescByID(m_CardId,0);
        if (desc==null)
        {
            return String.Empty;
        }
        return desc.ShadowImg;
    }

    public string GetBlackIcon()
    {
        Tab_CardDesc desc = TableManager.GetCardDescByID(m_CardId, 0);
        if (desc == null)
        {
            return String.Empty;
        }
        return desc.BlackIcon;
    }
}
