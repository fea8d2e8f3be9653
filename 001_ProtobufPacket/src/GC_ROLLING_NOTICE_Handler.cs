/*
 * Adds the rolling notice packet to the system roll manager when that manager exists.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_ROLLING_NOTICE_Handler
{
    public static void ReceivePacket(GC_ROLLING_NOTICE packet)
    {
        if (null != GameManager.SystemRollMgr)
        {
            GameManager.SystemRollMgr.Add(packet);
        }
    }
}
