/*
 * Receives the create-guild packet and does nothing with it.
 */
using Games.GlobeDefine;
using UnityEngine;

public class GC_CREATE_GUILD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CREATE_GUILD packet)
    {
    }
}
