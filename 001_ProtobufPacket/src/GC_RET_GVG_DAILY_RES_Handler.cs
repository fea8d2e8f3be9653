/*
 * Forwards the daily guild-battle result to the map controller, and drops it when no instance
 * exists.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_DAILY_RES_Handler
{
    public static void ReceivePacket(GC_RET_GVG_DAILY_RES packet)
    {
        if (GVGMapController._Ins != null)
            GVGMapController._Ins.OnReceiveDailyRet(packet);
    }
}
