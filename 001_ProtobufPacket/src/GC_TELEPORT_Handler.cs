/*
 * Accepts the teleport packet and performs no action.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;

public class GC_TELEPORT_Handler
{
    public static void ReceivePacket(GC_TELEPORT packet)
    {
    }
}
