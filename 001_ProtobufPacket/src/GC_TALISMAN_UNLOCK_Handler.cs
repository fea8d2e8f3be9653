/*
 * Forwards the talisman unlock packet to the player's hero data handler.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_TALISMAN_UNLOCK_Handler
{
    public static void ReceivePacket(GC_TALISMAN_UNLOCK packet)
    {
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
    }
}
