/*
 * Accepts the orbment reset packet without acting on it.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_ORBMENT_RESET_Handler
{
    public static void ReceivePacket(GC_ORBMENT_RESET packet)
    {
    }
}
