/*
 * Accepts the title update packet and performs no action.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_UPDATE_TITLE_Handler
{
    public static void ReceivePacket(GC_UPDATE_TITLE packet)
    {

    }
}
