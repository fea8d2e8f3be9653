/*
 * Hands the intimacy buy-limit sync packet straight to Intimacy's static handler.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_INTIMACY_BUY_LIMIT_SYC_Handler
{
    public static void ReceivePacket(GC_INTIMACY_BUY_LIMIT_SYC packet)
    {
        Intimacy.HandlePacket(packet);
    }
}
