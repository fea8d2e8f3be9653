/*
 * Passes the tutorial data sync straight to TutorialManager.HandleSyncData.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Logic;

public class GC_SYNC_TUTORIAL_DATA_Handler
{
    public static void ReceivePacket(GC_SYNC_TUTORIAL_DATA packet)
    {
        TutorialManager.HandleSyncData(packet);
    }
}
