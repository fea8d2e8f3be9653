/*
 * Accepts the once-more-battle packet without acting on it.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_ONCE_MORE_BATTLE_Handler
{
    public static void ReceivePacket(GC_ONCE_MORE_BATTLE packet)
    {
    }
}
