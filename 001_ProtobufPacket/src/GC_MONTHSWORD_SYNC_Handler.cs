/*
 * Accepts the month sword sync packet without acting on it.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONTHSWORD_SYNC_Handler
{
    public static void ReceivePacket( GC_MONTHSWORD_SYNC packet )
    {
    }
}
