/*
 * Static helpers behind the exchange shop: stage dates from a Tab_ExchangeShop row, how many of a
 * commodity the player can afford, purchase checks with optional notices, and sending the purchase
 * packet. CanBuy reads bought counts from the player's ExchangeShop and affordability from
 * CalCanExchangeNum. Buy and CanBuyAnyoneTips both go through CanBuy.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Games.Table;

//兑换商店工具类
public class ExchangeShopTool
{
    public static long GetFormatNumeralTime(int nDate,int nTime)
    {
        // Combines a date and a time as nDate*1000000 + nTime*100: date 5 with time 1230 gives
        // 5123000. Either part negative gives -1.
        if (nDate < 0 || nTime < 0)
        {
            return -1;
        }
        long lDate = nDate;
        long lTime = nTime;
        return lTime*100+lDate*1000000;
    }

    //兑换商店各阶段日期
    public static List<int> GetStageDate(int nShopId)
    {
        List<int> stages = new List<int>();
        Tab_ExchangeShop shopRow = TableManager.GetExchangeShopByID(nShopId, 0);
        if (shopRow == null)
        {
            return stages;
        }
        stages.Add(shopRow.GetBeginDatebyIndex(0));
        // Follows begin dates while they strictly increase and stay before EndDate, stops at the
        // first that doesn't, then appends EndDate. Begins 10, 20, 15 with end 30 give 10, 20, 30.
        for (int i = 1;i < shopRow.getBeginDateCount();++i)
        {
            if (shopRow.GetBeginDatebyIndex(i) <= shopRow.GetBeginDatebyIndex(i-1) || shopRow.GetBeginDatebyIndex(i) >= shopRow.EndDate)
            {
                break;
            }
            stages.Add(shopRow.GetBeginDatebyIndex(i));
        }
        stages.Add(shopRow.EndDate);
        return stages;
    }

    public static int GetCurStage(List<int> stages, int curDay)
    {
        if (stages == null || stages.Count <= 0)
        {
            return 0;
        }
        int nCurStage = 0;
        // The last entry is the end boundary and never counts as a stage. With 10, 20, 30, day 25
        // gives 1, day 35 still gives 1, and day 5 gives 0.
        for (int i = 0; i < stages.Count - 1; ++i)
        {
            if (curDay >= stages[i])
            {
                nCurStage = i;
            }
        }
        return nCurStage;
    }

    public static int GetCurStage(int nShopId, DateTime curTime)
    {
        Tab_ExchangeShop shopRow = TableManager.GetExchangeShopByID(nShopId, 0);
        if (shopRow == null)
        {
            return -1;
        }
        int nCurDate = Games.Utils.DateToNumeralDay(curTime);
        if (nCurDate < shopRow.GetBeginDatebyIndex(0))
        {
            return 0;
        }
        int nCurState = 0;
        // Unlike GetStageDate, each later begin date is compared with the first one rather than
        // the previous one, so the two overloads can differ on tables whose dates don't increase.
        for (int i = 1;i < shopRow.getBeginDateCount();++i)
        {
            if (shopRow.GetBeginDatebyIndex(i) <= shopRow.GetBeginDatebyIndex(0) || shopRow.GetBeginDatebyIndex(i) >= shopRow.EndDate)
            {
                break;
            }
            if (nCurDate >= shopRow.GetBeginDatebyIndex(i))
            {
                nCurState = i;
            }
        }
        return nCurState;
    }

    public static int CalCanExchangeNum(int nCommodityId)
    {
        Tab_ExchangeShopItem commodity = TableManager.GetExchangeShopItemByID(nCommodityId, 0);
        if (commodity == null)
        {
            return 0;
        }
        Dictionary<int,int> moneyCost = new Dictionary<int,int>();
        for (int i = 0;i < commodity.getMoneyTypeCount();++i)
        {
            // Skips negative money types and non-positive amounts. The same money type listed
            // twice makes the commodity unaffordable (0).
            if (commodity.GetMoneyTypebyIndex(i) < 0 || commodity.GetMoneyNumbyIndex(i) <= 0)
            {
                continue;
            }
            if (moneyCost.ContainsKey(commodity.GetMoneyTypebyIndex(i)))
            {
                return 0;
            }
            moneyCost.Add(commodity.GetMoneyTypebyIndex(i), commodity.GetMoneyNumbyIndex(i));
        }

        // Starts at a cap of 99 and keeps the smallest whole count over all costs: a cost of 30
        // with 100 held gives 3, and no costs at all leave 99.
        int nExchangeNum = 99;
        foreach (var pair in moneyCost)
        {
            if (pair.Value <= 0)
            {
                continue;
            }
            int increaseNum = (int)Games.Utils.GetMoneyCount(pair.Key) / pair.Value;
            nExchangeNum = Math.Min(increaseNum, nExchangeNum);
        }
        return nExchangeNum;
    }

    public static bool CanBuy(int nCommodityId, int nBuyNum = 1, bool bTips = false)
    {
        if (nBuyNum <= 0)
        {
            return false;
        }
        Tab_ExchangeShopItem commodity = TableManager.GetExchangeShopItemByID(nCommodityId, 0);
        if (commodity == null)
        {
            return false;
        }
        ExchangeShop exchangeShop = GameManager.PlayerDataPool.ExchangeShop;
        // A negative BuyLimit means no limit; otherwise buying is refused once the bought count
        // has reached the limit.
        if (commodity.BuyLimit >= 0)
        {
            if (exchangeShop.GetBoughtNum(nCommodityId) >= commodity.BuyLimit)
            {
                if (bTips)
                {
                    Games.Utils.CenterNotice(7322);    //购买上限
                }
                return false;
            }
        }
        int nCanExchangeNum = CalCanExchangeNum(nCommodityId);
        if (nCanExchangeNum < nBuyNum)
        {
            if (bTips)
            {
                Games.Utils.CenterNotice(7325);    //货币不足
            }
            return false;
        }
        return true;
    }

    //发送购买包
    public static bool Buy(int nCommodityId, int nBuyNum)
    {
        if(!CanBuy(nCommodityId, nBuyNum, true))
        {
            return false;
        }

        // This call doesn't change the local bought count; ExchangeShop changes it when its
        // HandlePacket receives a count.
        CG_SHOP_EXCHANGE_ITEM_PAK packet = new CG_SHOP_EXCHANGE_ITEM_PAK();                                     
        packet.data.CommodityId = nCommodityId;
        packet.data.BuyNum = nBuyNum;
        packet.SendPacket();
        return true;
    }

    public static bool CanBuyAnyoneTips(int nShopId)
    {
        // Considers only this shop's commodities that the player flagged for tips, and checks each
        // for a single purchase without notices.
        foreach (var pair in TableManager.GetExchangeShopItem())
        {
            if (pair.Value == null || pair.Value.Count <= 0 || pair.Value[0] == null)
            {
                continue;
            }
            if (pair.Value[0].ShopId != nShopId)
            {
                continue;
            }
            if (!PlayerPreferenceData.IsExchangeShopTips(pair.Value[0].Id))
            {
                continue;
            }
            if (ExchangeShopTool.CanBuy(pair.Key, 1, false))
            {
                return true;
            }
        }
        return false;
    }
}
