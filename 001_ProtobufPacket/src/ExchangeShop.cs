/*
 * Keeps the client's bought count for each exchange-shop commodity and decides which shop is open
 * today. The three HandlePacket overloads feed the counts: a full sync replaces all of them, and a
 * single-item packet updates one entry. IsRedDot combines three inputs: the open shop, the last
 * day UpdateExchangeShopOpenDay stored in PlayerPreferenceData, and ExchangeShopTool's tip check.
 */
using System.Collections.Generic;
using System;
using Games.Table;

using ProtobufPacket;

//兑换商店数据
public class ExchangeShop
{
    public int ShopId { get; set; }
    /// <summary>
    /// A commodity never reported by the server counts as 0 bought.
    /// </summary>
    public int GetBoughtNum(int nCommodityId)
    {
        if (m_BoughtNums.ContainsKey(nCommodityId))
        {
            return m_BoughtNums[nCommodityId];
        }
        return 0;
    }
    //获取当前开启的商店ID
    public int GetCurShopId()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsExchangeShopOpen)
        {
            return -1;
        }
        if (!TutorialManager.IsFunctionUnlock(E_Function.Function65_ExchangeShop))
        {
            return -1;
        }
        DateTime curTime = Games.Utils.GetServerDateTime();
        int nDate = Games.Utils.DateToNumeralDay(curTime);
        // Returns the first table entry, in enumeration order, whose first row has a non-negative
        // first begin date and covers today within [begin, EndDate).
        foreach (var pair in TableManager.GetExchangeShop())
        {
            if (pair.Value[0].GetBeginDatebyIndex(0) < 0)
                continue;
            if (nDate < pair.Value[0].GetBeginDatebyIndex(0))
                continue;
            if (nDate >= pair.Value[0].EndDate)
                continue;
            return pair.Key;
        }
        return -1;
    }

    //包处理
    public void HandlePacket(ProtobufPacket.GC_SHOP_EXCHANGE_ITEM packet)
    {
        if (packet == null)
        {
            return;
        }
        // Upserts the single reported count without touching other commodities.
        if (m_BoughtNums.ContainsKey(packet.CommodityId))
        {
            m_BoughtNums[packet.CommodityId] = packet.BoughtNum;
        }
        else
        {
            m_BoughtNums.Add(packet.CommodityId,packet.BoughtNum);
        }
    }

    public void HandlePacket(ProtobufPacket.GC_SYNC_SHOP_EXCHANGE packet)
    {
        if (packet == null)
        {
            return;
        }
        HandlePacket(packet.Shop);
    }

    public void HandlePacket(ProtobufPacket._DBExchangeShop packet)
    {
        // Replaces all counts. The parallel lists are paired up to the shorter length, and a
        // repeated commodity id keeps its first count.
        ShopId = packet.shopId;
        m_BoughtNums.Clear();
        for (int i = 0; i < packet.commodityId.Count && i < packet.boughtNum.Count; ++i)
        {
            if (!m_BoughtNums.ContainsKey(packet.commodityId[i]))
            {
                m_BoughtNums.Add(packet.commodityId[i],packet.boughtNum[i]);
            }
        }
    }

    //检查开启日期变化
    public void UpdateExchangeShopOpenDay()
    {
        int nDate = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
        // The UI delegate fires only when the stored day changes, so repeated calls on the same
        // day stay silent.
        if (nDate != PlayerPreferenceData.LastDayExchangeShopOpen)
        {
            PlayerPreferenceData.LastDayExchangeShopOpen = nDate;
            if (UIDelegate.OnUpdateExchangeShopOpenDay != null)
            {
                UIDelegate.OnUpdateExchangeShopOpenDay();
            }
        }
    }

    public bool IsRedDot()
    {
        int nShopId = GetCurShopId();
        if (nShopId < 0)
        {
            return false;
        }
        DateTime curTime = Games.Utils.GetServerDateTime();
        int nDate = Games.Utils.DateToNumeralDay(curTime);
        // The dot shows on a new day until UpdateExchangeShopOpenDay records today; after that it
        // depends on affordable, tip-flagged commodities.
        if (nDate > PlayerPreferenceData.LastDayExchangeShopOpen)
        {
            return true;//当天首次开启
        }
        return ExchangeShopTool.CanBuyAnyoneTips(nShopId);
    }

    public bool IsOpen()
    {
        return (GetCurShopId() > -1);
    }

    private Dictionary<int,int> m_BoughtNums = new Dictionary<int,int>();   //<CommodityId,BoughtNum>
}
