/*
 * Applies a lottery sync packet to the stored lottery data; unlike the draw handler, it does not
 * touch the lottery UI.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LOTTERY_SYNC_Handler
{
    public static void ReceivePacket( GC_LOTTERY_SYNC packet )
    {
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Lottery != null )
        {
            GameManager.PlayerDataPool.Lottery.HandlePacket( packet );
        }
    }
}
