/*
 * Keeps the client's copy of the player's limited gifts and answers queries about the nearest
 * deadlines. HandlePacket replaces the raw list, and SetLuckyGiftList filters it into a dictionary
 * keyed by the gift table's Type, with at most one gift per type; LuckyGiftController reads that
 * dictionary directly. Draw-card gifts are not stored here; GetNearDrawCardGiftTime re-reads them
 * from DrawCardData on each call. Deadlines are compared against GameManager.ServerAnsiTime, and a
 * gift still counts when the time equals its refresh time.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

/// <summary> 管理玩家的限时礼包 </summary>
public class LuckyGiftManager
{
    public List<ProtobufPacket._LuckyGift> m_LuckyGiftList = new List<ProtobufPacket._LuckyGift>();

    private Dictionary<int, ProtobufPacket._LuckyGift> m_LuckyGiftDic = new Dictionary<int, ProtobufPacket._LuckyGift>();

    private List<ProtobufPacket._JiSiGift> m_DrawCardGiftList = new List<ProtobufPacket._JiSiGift>();
    /// <summary> 礼包显示数据表 </summary>
    public Dictionary<int, ProtobufPacket._LuckyGift> GetLuckyGiftDic { get { return m_LuckyGiftDic; } }

    #region 协议回包
    //GC_RET_UPDATE_LUCKYGIFT	- 更新限时礼包
    public void HandlePacket(ProtobufPacket.GC_RET_UPDATE_LUCKYGIFT packet)
    {
        if (packet == null) { return; }
        // The packet's list replaces the old one, and the dictionary is rebuilt from scratch.
        m_LuckyGiftList = packet.luckyGiftList;
        SetLuckyGiftList();
    }

    //CG_REQ_BUY_LUCKYGIFT_PAK	- 购买限时礼包
    public void ReqBuyLuckyGift(int tabId)
    {
        CG_REQ_BUY_LUCKYGIFT_PAK pak = new CG_REQ_BUY_LUCKYGIFT_PAK();
        pak.data.luckyGiftTabId = tabId;
        pak.SendPacket();
    }

    //CG_REQLUCKYGIFT_DATA_PAK	- 请求限时礼包数据
    public void ReqLuckyGiftData()
    {
        CG_REQLUCKYGIFT_DATA_PAK pak = new CG_REQLUCKYGIFT_DATA_PAK();
        pak.SendPacket();
    }
    #endregion

    /// <summary>  检测所有限时礼包是否过期  </summary>
    public void SetLuckyGiftList()
    {
        if (m_LuckyGiftList == null)
        {
            return;
        }
        m_LuckyGiftDic.Clear();
        foreach (var item in m_LuckyGiftList)
        {
            if (item == null)
            {
                continue;
            }
            if (item.IsOverTime)
            {
                continue;
            }
            var tab = TableManager.GetLuckyGiftByID(item.luckyGiftTabId, 0);
            if (tab == null)
            {
                continue;
            }

            ProtobufPacket._LuckyGift oldGift = null;
            // An existing entry for the same Type is replaced only when its isCost is set. A free
            // gift seen first keeps the slot against a later one. A paid gift seen first is
            // replaced by a later gift that passes the filters below.
            if (m_LuckyGiftDic.TryGetValue(tab.Type, out oldGift))
            {
                bool bCost = oldGift.isCost;
                //优先使用消费过的限时礼包
                if (bCost == false)
                {
                    continue;
                }
            }
            
            //移除已经领取礼包
            if (item.isGet)
            {
                continue;
            }

            //移除超时无效礼包，当前时间大于服务器剩余时间，判定礼包过期
            long time = GameManager.ServerAnsiTime;
            if (time > item.refreshTime)
            {
                continue;
            }
            m_LuckyGiftDic[tab.Type] = item;
        }
    }

    /// <summary> 玩家存在招募卡后的礼包 </summary>
    public bool IsHaveDrawCardGift()
    {
        long nearTime = 0;
        // Goes through the pool's manager instance rather than this object.
        return GameManager.PlayerDataPool.LuckyGiftManager.GetNearDrawCardGiftTime(out nearTime);
    }

    /// <summary> 最近招募礼包时间点 玩家存在招募卡后的限时礼包 </summary>
    public bool GetNearDrawCardGiftTime(out long nearTime)
    {
        // long.MinValue marks that no deadline was found.
        nearTime = long.MinValue;
        if (GameManager.PlayerDataPool.DrawCardData == null)
        {
            return false;
        }
        m_DrawCardGiftList = GameManager.PlayerDataPool.DrawCardData.GetGiftList();
        if (m_DrawCardGiftList == null || m_DrawCardGiftList.Count <= 0)
        {
            return false;
        }

        List<global::ProtobufPacket._JiSiGift> vecNear = new List<global::ProtobufPacket._JiSiGift>();
        long nNowTime = GameManager.ServerAnsiTime;
        for (int i = 0; i < m_DrawCardGiftList.Count; i++)
        {
            if (m_DrawCardGiftList[i] == null)
            {
                continue;
            }
            // With now at 100 and RefreshTimes 90, 150 and 120, only 150 and 120 are kept, and
            // sorting returns 120.
            if (nNowTime > m_DrawCardGiftList[i].RefreshTime)
            {
                continue;
            }
            vecNear.Add(m_DrawCardGiftList[i]);
        }

        if (vecNear != null && vecNear.Count > 0)
        {
            vecNear.Sort(LuckyGiftTool.GiftSort);
            nearTime = vecNear[0].RefreshTime;
            return true;
        }
        return false;
    }

    /// <summary> 玩家是否存在限时礼包 </summary>
    public bool IsHaveLuckyGift()
    {
        long nearTime = 0;
        return GameManager.PlayerDataPool.LuckyGiftManager.GetNearLuckyGiftTime(out nearTime);
    }

    /// <summary>  最近限时礼包时间点  </summary>
    public bool GetNearLuckyGiftTime(out long nearTime)
    {
        // Scans the filtered dictionary only, so claimed gifts and duplicate types are already
        // gone.
        nearTime = long.MinValue;

        List<ProtobufPacket._LuckyGift> vecNear= new List<ProtobufPacket._LuckyGift>();
        foreach (var item in m_LuckyGiftDic.Values)
        {
            if (item == null)
            {
                continue;
            }
            //移除超时无效礼包，当前时间大于服务器剩余时间，判定礼包过期
            long nNowTime = GameManager.ServerAnsiTime;
            if (nNowTime > item.refreshTime)
            {
                continue;
            }
            vecNear.Add(item);
        }

        if (vecNear != null && vecNear.Count > 0)
        {
            vecNear.Sort(LuckyGiftTool.GiftSort);
            nearTime = vecNear[0].refreshTime;
            return true;
        }
        return false;
    }
}
