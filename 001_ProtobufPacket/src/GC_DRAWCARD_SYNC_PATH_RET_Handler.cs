/*
 * Forwards a path sync reply to the current scene only when it is a JiSiScene; otherwise the reply
 * is dropped.
 */
using UnityEngine;
using GameFramework;

public class GC_DRAWCARD_SYNC_PATH_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DRAWCARD_SYNC_PATH_RET packet)
    {
        JiSiScene scene = GameManager.CurScene as JiSiScene;
        if (scene != null)
        {
            scene.HandleSyncPath(packet);
        }
    }
}
