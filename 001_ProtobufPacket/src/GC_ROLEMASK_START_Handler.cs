/*
 * Starts a role mask with the packet's mode id and delay time. It returns first on a null packet,
 * on mode id -1, or when there is no player data pool.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_ROLEMASK_START_Handler 
{
    public static void ReceivePacket(GC_ROLEMASK_START packet)
    {
        if (packet == null)
        {
            return;
        }

        if (packet.MaskRoleModeId == -1)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        GameManager.PlayerDataPool.RoleMaskStart(packet.MaskRoleModeId, packet.DelayTime);
    }
}
