/*
 * Applies a lottery draw result to the stored lottery data, then to the lottery UI if open; each
 * step skips a missing target on its own.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LOTTERY_DRAW_Handler
{
    public static void ReceivePacket( GC_LOTTERY_DRAW packet )
    {
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Lottery != null )
        {
            GameManager.PlayerDataPool.Lottery.HandlePacket( packet );
        }

        if( UILottery.Instance() != null )
        {
            UILottery.Instance().HandlePacket( packet );
        }
    }
}
