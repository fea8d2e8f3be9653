/*
 * Applies the ornament effect new-number reply to the player's ornament effect data when the pool
 * and that data exist.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET_Handler
{
    public static void ReceivePacket( GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET packet )
    {
        //更新挂件的编号
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null )
        {
            GameManager.PlayerDataPool.OrnamentEffect.HandlePacket(packet);
        }
    }
}
