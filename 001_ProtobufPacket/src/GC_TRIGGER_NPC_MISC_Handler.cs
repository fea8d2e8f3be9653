/*
 * Passes the misc id (cast to int), the scene NPC id and the success flag to NPCMiscHandler.
 */
using UnityEngine;
using ProtobufPacket;


public class GC_TRIGGER_NPC_MISC_Handler
{
    public static void ReceivePacket(GC_TRIGGER_NPC_MISC packet)
    {
        NPCMiscHandler.ReceiveTriggerMisc((int)packet.miscId, packet.sceneNpcId, packet.succeed);
    }
}
