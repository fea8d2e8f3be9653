/*
 * Forwards the screenshot item sync packet straight to the player's ScreenShootBag.
 */
using UnityEngine;

public class GC_SYNC_SCREENSHOOT_PSITEM_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_SCREENSHOOT_PSITEM packet)
    {
        GameManager.PlayerDataPool.ScreenShootBag.HandlePacket(packet);
    }
}
