/*
 * Stores the packet's static guild-battle info, then calls GVGController.OnReceivePak. Nothing
 * happens when there is no player data pool.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_STATIC_INFO_Handler
{
    public static void ReceivePacket(GC_RET_GVG_STATIC_INFO packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        GameManager.PlayerDataPool.GVGData.mStaticGuildInfo = packet.mGuildStaticInfo;

        GVGController.OnReceivePak();       
    }
}
