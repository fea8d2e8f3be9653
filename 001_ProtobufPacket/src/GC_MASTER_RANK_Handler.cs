/*
 * Updates master rank data only when the rank controller exists and is currently showing the
 * master rank type.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MASTER_RANK_Handler
{
    public static void ReceivePacket( GC_MASTER_RANK packet )
    {
        if( RankController.Instance() != null && RankController.Instance().CurRankType == Games.GlobeDefine.RANK_TYPE.MASTER )
        {
            RankController.Instance().UpdateInfo_Master( packet );
        }
    }
}
