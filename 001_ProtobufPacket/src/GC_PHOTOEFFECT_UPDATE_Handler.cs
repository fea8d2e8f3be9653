/*
 * Passes a non-null photo effect update to the player's photo effect option info.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_PHOTOEFFECT_UPDATE_Handler
{
    public static void ReceivePacket( GC_PHOTOEFFECT_UPDATE packet )
    {
        if( null == packet )
        {
            return;
        }

        GameManager.PlayerDataPool.PhotoData.EffectOptionInfo.HandlePacket( packet );
    }
}
