/*
 * Receives the head-frame auto-sell reply; the handler takes no action on it.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_HEADFRAME_AUTOSELL_Handler
{
    public static void ReceivePacket(GC_RET_HEADFRAME_AUTOSELL packet)
    {
    }
}
