/*
 * Forwards the rank reply to the battle controller if one exists, and otherwise drops it.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_RANK_Handler
{
    public static void ReceivePacket(GC_RET_GVG_RANK packet)
    {
        if(GVGController._Ins != null)
            GVGController._Ins.UpdateRankInfo(packet);   
    }
}
