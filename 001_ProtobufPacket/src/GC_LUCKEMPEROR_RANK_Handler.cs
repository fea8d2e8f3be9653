/*
 * Sends lucky-emperor rank data to the rank controller when both the packet and a controller
 * instance are present.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_RANK_Handler
{
    public static void ReceivePacket( GC_LUCKEMPEROR_RANK packet )
    {
        if( packet != null && RankController.Instance() != null )
        {
            RankController.Instance().UpdateInfo_LuckEmperor( packet );
        }
    }
}
