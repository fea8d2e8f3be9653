/*
 * Applies an ornament effect sync packet to the player's ornament effect data, skipping it when
 * either is missing.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_ORNAMENTEFFECT_SYNC_Handler
{
    public static void ReceivePacket( GC_ORNAMENTEFFECT_SYNC packet )
    {
        //更新挂件的编号
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null )
        {
            GameManager.PlayerDataPool.OrnamentEffect.HandlePacket(packet);
        }
    }
}
