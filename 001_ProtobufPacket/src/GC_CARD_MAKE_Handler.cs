/*
 * Passes a card-make result to PlayerCardBag.HandlePacket; when the bag is null, the result is
 * dropped.
 */
using Games.GlobeDefine; // for sceneid
using Games.Chat; // for language system
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

using GsGmStruct_U3D;

/// <summary>
/// 制作卡片
/// </summary>
public class GC_CARD_MAKE_Handler
{
    public static void ReceivePacket(GC_CARD_MAKE packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }
    }
}
