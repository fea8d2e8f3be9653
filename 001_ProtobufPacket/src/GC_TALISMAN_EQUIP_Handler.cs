/*
 * Forwards the talisman equip packet to the player's hero data handler.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_TALISMAN_EQUIP_Handler
{
    public static void ReceivePacket(GC_TALISMAN_EQUIP packet)
    {
        GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
    }
}
