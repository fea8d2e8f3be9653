/*
 * Hands roguelike card data to PlayerCardBag.HandlePacket, which does all processing.
 */
using ProtobufPacket;

/// <summary>
/// 深渊砍价、培养相关
/// </summary>
public class GC_CARD_UPDATE_ROGUELIKE_Handler
{
    public static void ReceivePacket(GC_CARD_UPDATE_ROGUELIKE packet)
    {
        GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
    }
}
