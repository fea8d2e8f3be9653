/*
 * Forwards the talisman unequip packet to the player's hero data handler.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_TALISMAN_UNEQUIP_Handler
{
    public static void ReceivePacket(GC_TALISMAN_UNEQUIP packet)
    {
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
    }
}
