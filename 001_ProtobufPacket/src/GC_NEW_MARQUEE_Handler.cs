/*
 * Queues the new marquee packet in the system roll manager, dropping it if that manager is absent.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_NEW_MARQUEE_Handler
{
    public static void ReceivePacket( GC_NEW_MARQUEE packet )
    {
        if( null != GameManager.SystemRollMgr )
        {
            GameManager.SystemRollMgr.Add( packet );
        }
    }
}
