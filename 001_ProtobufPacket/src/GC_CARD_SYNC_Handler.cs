/*
 * Passes the card sync packet to PlayerCardBag.HandlePacket; when the card bag is null, the packet
 * is dropped.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

/// <summary>
/// 获得卡片信息
/// </summary>
public class GC_CARD_SYNC_Handler
{
    public static void ReceivePacket(GC_CARD_SYNC packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);            
        }
    }
}
