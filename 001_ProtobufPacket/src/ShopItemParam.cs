/*
 * Builds the display parameters of one exchange-shop commodity from its table row and the player's
 * bought count.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using ProtobufPacket;

//商品参数
public class ShopItemParam
{
    public SHOP_TYPE ShopType { get; set; }     //商店类型
    public int CommodityId { get; set; }        //商品ID
    public int BuyNum { get; set; }             //购买数量
    public int LeftNum { get; set; }            //剩余数量
    public int ItemId { get; set; }             //物品ID
    public int ItemNum { get; set; }            //物品数量
    public Dictionary<int, int> PriceDic
    {
        get { return m_PriceDic; }
    }

    public bool InitExchange(int nCommodityId)
    {
        // Clearing first means a failed lookup leaves an empty price list while the other
        // properties keep their old values.
        m_PriceDic.Clear();
        Tab_ExchangeShopItem tabCommodity = TableManager.GetExchangeShopItemByID(nCommodityId, 0);
        if (tabCommodity == null)
        {
            return false;
        }
        ShopType = SHOP_TYPE.SHOP_TYPE_EXCHANGE;
        CommodityId = nCommodityId;
        BuyNum = 1;
        // 99 stands for unlimited when BuyLimit is negative. Otherwise LeftNum is the limit minus
        // the bought count, e.g. limit 5 and bought 2 give 3, and it can reach 0 or below.
        LeftNum = 99;
        if (tabCommodity.BuyLimit >= 0)
        {
            int nBoughtNum = GameManager.PlayerDataPool.ExchangeShop.GetBoughtNum(nCommodityId);
            LeftNum = tabCommodity.BuyLimit - nBoughtNum;
        }
        ItemId = tabCommodity.ItemId;
        ItemNum = -1;
        for (int i = 0; i < tabCommodity.getMoneyTypeCount(); ++i)
        {
            // Unlike CalCanExchangeNum, zero prices are kept here while money type 0 is dropped; a
            // repeated money type keeps its first price.
            if (tabCommodity.GetMoneyTypebyIndex(i) <= 0 || tabCommodity.GetMoneyNumbyIndex(i) < 0)
            {
                continue;
            }
            if (m_PriceDic.ContainsKey(tabCommodity.GetMoneyTypebyIndex(i)))
            {
                continue;
            }
            m_PriceDic.Add(tabCommodity.GetMoneyTypebyIndex(i), tabCommodity.GetMoneyNumbyIndex(i));
        }
        return true;
    }

    Dictionary<int, int> m_PriceDic = new Dictionary<int, int>();
}
