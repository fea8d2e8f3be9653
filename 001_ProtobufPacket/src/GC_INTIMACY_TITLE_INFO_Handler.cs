/*
 * Accepts the intimacy title info packet; the handler body is empty, so nothing changes.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_INTIMACY_TITLE_INFO_Handler
{
    public static void ReceivePacket( GC_INTIMACY_TITLE_INFO packet )
    {
    }
}
