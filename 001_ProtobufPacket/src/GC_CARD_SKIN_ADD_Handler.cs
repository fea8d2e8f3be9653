/*
 * Passes added card skins to PlayerCardBag.HandlePacket; they are dropped when the bag is null.
 */
using ProtobufPacket;

/// <summary>
/// 添加皮肤
/// </summary>
public class GC_CARD_SKIN_ADD_Handler
{
    public static void ReceivePacket(GC_CARD_SKIN_ADD packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }
    }
}
