/*
 * Forwards the finished tutorial group to TutorialManager.
 */
using UnityEngine;
using Networks;
using ProtobufPacket;

public class GC_TUTORIAL_FINISHGROUP_Handler
{
    public static void ReceivePacket(GC_TUTORIAL_FINISHGROUP packet)
    {
        TutorialManager.HandleFinishGroup(packet.FinishGroup);
    }
}
