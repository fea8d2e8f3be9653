/*
 * Forwards intimacy rank data to the rank controller, dropping it when no controller instance
 * exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_INTIAMCY_RANK_Handler
{
    public static void ReceivePacket( GC_INTIAMCY_RANK packet )
    {
        if( null != RankController.Instance() )
        {
            RankController.Instance().UpdateInfo_Intimacy( packet );
        }
    }
}
