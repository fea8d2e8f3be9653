/*
 * Passes the dice packet unchanged to the player's RichmanData for handling.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RICHMAN_DICE_Handler
{
    public static void ReceivePacket(GC_RICHMAN_DICE packet)
    {
        GameManager.PlayerDataPool.RichmanData.HandlePacket(packet);
    }
}
