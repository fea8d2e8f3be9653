/*
 * Fills the panel for one piece-exchange request: one donor slot per entry in m_Items, the
 * requested piece icon, and donation progress. Slots beyond info.infos.Count are passed null and
 * show their empty state. The required count comes from the guild's piece config for the card's
 * rarity.
 */
using UnityEngine;

public class UIGuildPieceDonationInfo : MonoBehaviour
{
    public UIGuildPieceDonationInfoItem[] m_Items;
    public DropItem m_item;
    public UILabel m_getCount;
    public UISlider m_getRate;
   
    private GuildCardPieceExchange m_Info;
    public void Init(GuildCardPieceExchange info)
    {
        if (info == null)
            return;

        gameObject.SetActive(true);

        m_Info = info;
        for (int i = 0; i < m_Items.Length; i++)
        {
            if (info.infos != null&& i<info.infos.Count)
            {
                m_Items[i].Init(info.infos[i]);
            }
            else
            {
                m_Items[i].Init(null);
            }
        }
        Games.Item.Item pieceItem = new Games.Item.Item();
        // The icon is built with count 0, so it shows only which piece is requested.
        pieceItem.InitAsCardPiece(info.pieceId, 0);
        m_item.Refresh(pieceItem, false, false, string.Empty);            

        int reqCount = GetRequestCount();
        // With a required count of 0 the label and slider keep their old values, which also avoids
        // dividing by zero. For example, 3 donors against 5 required shows "3/5" and a slider
        // value of 0.6.
        if(reqCount>0 && info.infos != null)
        {
            m_getCount.text = string.Format("{0}/{1}", info.infos.Count, reqCount);
            m_getRate.value = (float)info.infos.Count / reqCount;
        }
    }

    private int GetRequestCount()
    {
        if (m_Info == null)
            return 0;

        // pieceId is looked up as a card id to get its Rare value, which selects the donate
        // config.
        Games.Table.Tab_Card card = Games.Table.TableManager.GetCardByID(m_Info.pieceId, 0);
        if(card != null && GameManager.PlayerDataPool.GuildData != null)
        {
            Games.Table.Tab_PieceDonate pieceDonateTable = GameManager.PlayerDataPool.GuildData.GetPieceConfig(card.Rare);
            if(pieceDonateTable != null && card != null)
            {
                return pieceDonateTable.Num;
            }
        }

        return 0;
    }
}
