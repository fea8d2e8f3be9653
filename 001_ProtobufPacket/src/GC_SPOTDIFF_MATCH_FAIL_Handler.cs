/*
 * Passes the match failure packet to SpotDiffData in the player data pool.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_SPOTDIFF_MATCH_FAIL_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_MATCH_FAIL packet)
    {
        GameManager.PlayerDataPool.SpotDiffData.HandlePacket(packet);
    }
}
