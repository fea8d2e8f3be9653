/*
 * Passes the main player's real-time position update to the player data pool.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RT_UPDATE_MAINPLAYER_POS_Handler
{
    public static void ReceivePacket(GC_RT_UPDATE_MAINPLAYER_POS packet)
    {
        GameManager.PlayerDataPool.UpdateRTPos(packet);
    }
}
