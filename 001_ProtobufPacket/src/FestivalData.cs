/*
 * Holds the client's festival state in one ProtobufPacket._FestivalData: a version and a list of
 * per-exchange usage counts. GC_FESTIVAL_SYNC replaces the whole list, GC_FESTIVAL_EXCHANGE
 * updates or appends one record, and each handler then notifies whichever festival windows are
 * open. The red-dot checks combine that list with the exchange table, the bag contents and the
 * festival quests to tell whether anything can be exchanged or claimed.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System;
using System.Collections.Generic;

public class FestivalData
{
    public FestivalData()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        // Version stays -1 until a sync packet supplies one.
        m_ProFestivalData.Version = -1;
        m_ProFestivalData.ExchangeList.Clear();
    }

    public _FestivalExchange GetFestivalExchange(int nExchangeId)
    {
        for (int i = 0; i < m_ProFestivalData.ExchangeList.Count; ++i)
        {
            if (m_ProFestivalData.ExchangeList[i] != null && m_ProFestivalData.ExchangeList[i].ExchangeId == nExchangeId)
            {
                return m_ProFestivalData.ExchangeList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// True if any exchange row not muted in player preferences can still be performed at least
    /// once. The remaining count starts at DailyLimit minus the uses recorded for that id, and each
    /// material then caps it at bag count divided by required count, using integer division.
    /// Example: limit 5, used 2, one material needing 4 with 10 in the bag gives min(3, 2) = 2, so
    /// the dot shows.
    /// </summary>
    public bool IsFestivalExchangeRed()
    {
        Dictionary<int, List<Tab_FestivalExchange>> mapFestivalExchange = TableManager.GetFestivalExchange();
        foreach (var iter in mapFestivalExchange)
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }
            Tab_FestivalExchange table = iter.Value[0];
            if (table == null)
            {
                continue;
            }
            if (PlayerPreferenceData.IsFestivalExchangeNoRemind(table.Id))
            {
                continue;
            }
            int nExchangeCountByLimit = table.DailyLimit;
            _FestivalExchange festivalExchange = GetFestivalExchange(table.Id);
            if (festivalExchange != null)
            {
                nExchangeCountByLimit -= festivalExchange.ExchangeCount;
            }
            for (int i = 0; i < table.getMaterialItemIdCount(); ++i)
            {
                int nItemIdByMaterial = table.GetMaterialItemIdbyIndex(i);
                int nCountByMaterial = table.GetMaterialCountbyIndex(i);
                // A negative item id or a non-positive count marks the end of the material list,
                // and later slots are not checked.
                if (nItemIdByMaterial < 0 || nCountByMaterial <= 0)
                {
                    break;
                }
                int nCountByBag = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(nItemIdByMaterial);
                nExchangeCountByLimit = Mathf.Min(nExchangeCountByLimit, nCountByBag / nCountByMaterial);
            }
            if (nExchangeCountByLimit > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True as soon as one festival-type common quest reports QST_FINISH; a null quest list gives
    /// false.
    /// </summary>
    public bool IsFestivalQuestRed()
    {
        List<_CommonQuest> listCommonQuest = GameManager.PlayerDataPool.m_CommonQuestData.GetCommonQuestList(Games.GlobeDefine.CommonQuestFinType.CFT_Festival);
        if (listCommonQuest == null)
        {
            return false;
        }
        for (int i = 0; i < listCommonQuest.Count; ++i)
        {
            if (listCommonQuest[i] != null && listCommonQuest[i].quest != null && listCommonQuest[i].quest.status == (int)CommonOptimize.QUEST_STATUS.QST_FINISH)
            {
                return true;
            }
        }
        return false;
    }

    // 同步节日数据
    public void HandlePacket(GC_FESTIVAL_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }
        // Version and list are taken from the packet as a whole, so records missing from it are
        // dropped locally.
        m_ProFestivalData.Version = packet.FestivalData.Version;
        m_ProFestivalData.ExchangeList.Clear();
        m_ProFestivalData.ExchangeList.AddRange(packet.FestivalData.ExchangeList);
        if (FestivalExchangeWindow.Instance != null)
        {
            FestivalExchangeWindow.Instance.HandleFestivalSync();
        }
        if (FestivalActivityWindow.Instance != null)
        {
            FestivalActivityWindow.Instance.HandleFestivalSync();
        }
    }

    // 节日兑换结果
    public void HandlePacket(GC_FESTIVAL_EXCHANGE packet)
    {
        if (packet == null || packet.ExchangeRecord == null)
        {
            return;
        }
        // Looks the record up through the global player data pool's FestivalData. When it is
        // absent, a new record is appended to this instance's list so later lookups and red-dot
        // checks see the count.
        _FestivalExchange festivalExchange = GameManager.PlayerDataPool.FestivalData.GetFestivalExchange(packet.ExchangeRecord.ExchangeId);
        if (festivalExchange != null)
        {
            festivalExchange.ExchangeCount = packet.ExchangeRecord.ExchangeCount;
        }
        else
        {
            _FestivalExchange newFestivalExchange = new _FestivalExchange();
            newFestivalExchange.ExchangeId = packet.ExchangeRecord.ExchangeId;
            newFestivalExchange.ExchangeCount = packet.ExchangeRecord.ExchangeCount;
            m_ProFestivalData.ExchangeList.Add(newFestivalExchange);
        }
        if (FestivalExchangeWindow.Instance != null)
        {
            FestivalExchangeWindow.Instance.HandleFestivalExchange();
        }
        if (FestivalActivityWindow.Instance != null)
        {
            FestivalActivityWindow.Instance.HandleFestivalExchange();
        }
    }

    /// <summary>
    /// Changes no stored data; it only passes the award notice on to the quest and activity windows
    /// that are open.
    /// </summary>
    public void HandlePacket(GC_FESTIVAL_QUEST_AWARD packet)
    {
        // 节日福利→福利任务
        if (FestivalQuestWindow.Instance != null)
        {
            FestivalQuestWindow.Instance.HandleFestivalQuestAward();
        }
        // 相悦巅峰→相悦乐购
        if (FestivalActivityWindow.Instance != null)
        {
            FestivalActivityWindow.Instance.HandleFestivalQuestAward();
        }
    }

    public _FestivalData ProFestivalData
    {
        get { return m_ProFestivalData; }
    }

    /// <summary>
    ///  内部消息封包
    /// </summary> 
    private ProtobufPacket._FestivalData m_ProFestivalData = new ProtobufPacket._FestivalData();

}
