/*
 * Keeps the client copy of exchange gifts, keyed by guid and updated by GC_SYNC_EXCHANGE_GIFT,
 * plus a per-day beg counter. HandlePacket merges incoming gifts before it removes deleted guids,
 * so a guid present in both is removed. IsOverdue and IsRedDot compare the stored gifts with
 * server time to decide which still need the player's attention.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;

public class ExchangeGift
{
    public ExchangeGift() 
	{
	}

    private Dictionary<ulong, _DBExchangeGift> m_Gifts = new Dictionary<ulong, _DBExchangeGift>();
    public Dictionary<ulong, _DBExchangeGift> Gifts
    {
        get { return m_Gifts; }
    }

    private int LastGiftBegDay { get; set; }
    private int GiftBegTimes { get; set; }

    /// <summary>
    /// The stored count belongs to LastGiftBegDay only; on any other day it reads as 0, although
    /// the stored value itself is not reset.
    /// </summary>
    public int GetBegTimes()
    {
        if (LastGiftBegDay != Games.Utils.GetCurrentNumeralDay())
        {
            return 0;
        }

        return GiftBegTimes;
    }

    public void HandlePacket(GC_SYNC_EXCHANGE_GIFT packet)
    {
        if (packet == null)
        {
            return;
        }

        // 更新同步/增量数据
        if (packet.has_GiftData)
        {
            foreach (_DBExchangeGift gift in packet.GiftData.Infos)
            {
                // Keeps the larger of the local and incoming read times. Example: a local value of
                // 500 with an incoming 0 leaves 500, so a gift already read stays read after a
                // resync.
                long nReadTime = m_Gifts.ContainsKey(gift.Guid) ? m_Gifts[gift.Guid].ReadTime : 0;
                m_Gifts[gift.Guid] = gift;
                if (nReadTime > gift.ReadTime && m_Gifts[gift.Guid] != null)
                {
                    m_Gifts[gift.Guid].ReadTime = nReadTime;
                }
            }

            if (packet.GiftData.has_GiftBegTimes)
            {
                GiftBegTimes = packet.GiftData.GiftBegTimes;
            }

            if (packet.GiftData.has_LastGiftBegDay)
            {
                LastGiftBegDay = packet.GiftData.LastGiftBegDay;
            }
        }

        // 更新移除数据
        for (int i = 0; i < packet.DelInfos.Count; ++i)
        {
            m_Gifts.Remove(packet.DelInfos[i]);
        }
    }

    public bool IsGiftExist(_DBExchangeGift gift)
    {
        if (gift == null)
        {
            return false;
        }

        return m_Gifts.ContainsKey(gift.Guid);
    }

    // 是否过期
    public bool IsOverdue(_DBExchangeGift gift)
    {
        if (gift == null)
        {
            return true;
        }

        // A non-positive duration counts as already expired.
        if (gift.DurationTime <= 0)
        {
            return true;
        }

        // Time elapsed since creation. Example: created at 1000, duration 3600, server time 4600
        // gives 3600, which counts as overdue.
        int nLeftTime = GameManager.ServerAnsiTime - (int)gift.CreateTime;
        if (nLeftTime >= gift.DurationTime)
        {
            return true;
        }

        return false;  // 没过期
    }

    // 是否显示红点
    public bool IsRedDot(_DBExchangeGift gift)
    {
        if (gift == null)
        {
            return false;
        }

        if (IsOverdue(gift))  // 过期
        {
            return false;
        }

        if (gift.ReadTime <= 0)  // 没阅读过
        {
            return true;
        }

        return false;  // 阅读过
    }

    public bool IsRedDot()
    {
        foreach (var it in m_Gifts)
        {
            if (IsRedDot(it.Value))
            {
                return true;
            }
        }
        return false;
    }
}
