/*
 * Stops the role mask on the player data pool, unless the packet or the pool is null.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_ROLEMASK_STOP_Handler
{
    public static void ReceivePacket(GC_ROLEMASK_STOP packet)
    {
        if (packet == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        GameManager.PlayerDataPool.RoleMaskStop();        
    }
}
