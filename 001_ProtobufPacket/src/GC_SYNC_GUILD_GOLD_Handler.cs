/*
 * Receives the guild gold sync packet, but the handler body takes no action on it.
 */
using UnityEngine;

public class GC_SYNC_GUILD_GOLD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_GUILD_GOLD packet)
    {

    }
}
