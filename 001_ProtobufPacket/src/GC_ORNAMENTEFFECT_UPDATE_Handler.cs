/*
 * Applies an ornament effect update packet to the player's ornament effect data under the same
 * null guards.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_ORNAMENTEFFECT_UPDATE_Handler
{
    public static void ReceivePacket( GC_ORNAMENTEFFECT_UPDATE packet )
    {
        //更新挂件的编号
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null )
        {
            GameManager.PlayerDataPool.OrnamentEffect.HandlePacket(packet);
        }
    }
}
