/*
 * Passes the random sound unlock sync to the player's RandomSoundsUnlock data once the player data
 * pool exists.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Logic;
using Games.Table;
using Games.LogicObj;

public class GC_SYNC_RANDOMSOUND_UNLOCK_Handler
{
    public static void ReceivePacket(GC_SYNC_RANDOMSOUND_UNLOCK packet)
    {
        if (null != GameManager.PlayerDataPool)
        {
            GameManager.PlayerDataPool.RandomSoundsUnlock.HandlePacket(packet);
        }
    }
}
