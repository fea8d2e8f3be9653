/*
 * Passes the cell effect packet to the player's RichmanData through its HandlePacket overload.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RICHMAN_CELLEFFECT_Handler
{
    public static void ReceivePacket(GC_RICHMAN_CELLEFFECT packet)
    {
        GameManager.PlayerDataPool.RichmanData.HandlePacket(packet);
    }
}
