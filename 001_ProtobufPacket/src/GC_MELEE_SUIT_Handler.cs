/*
 * Forwards the melee suit packet unchanged to Melee.ReceiveMeleeSuit.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_SUIT_Handler
{
    public static void ReceivePacket( GC_MELEE_SUIT packet )
    {
        Melee.ReceiveMeleeSuit( packet );
    }
}
