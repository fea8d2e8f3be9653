/*
 * Starts treasure-hunt mode by setting the dialog flag and the pool's open flag.
 */
using UnityEngine;
using ProtobufPacket;
using Networks;

public class GC_TREASUREHUNT_HUNT_Handler
{
    public static void ReceivePacket(GC_TREASUREHUNT_HUNT packet)
    {
        StoryLevelNewUI.IsShowDialog = true;
        // Unlike the close handler, this does not null-check PlayerDataPool.
        GameManager.PlayerDataPool.IsOpenTreasure = true;
    }
}
