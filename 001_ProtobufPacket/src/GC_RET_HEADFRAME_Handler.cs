/*
 * Updates the player's head-frame data from the packet first. It then refreshes the head-frame
 * window and the player frame's red point, each only when its target exists.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_HEADFRAME_Handler
{
    public static void ReceivePacket(GC_RET_HEADFRAME packet)
    {
        if (GameManager.PlayerDataPool.PlayerHeadFrame != null)
        {
            GameManager.PlayerDataPool.PlayerHeadFrame.UpdateDate(packet);
        }
        if (null != HeadFrameWindow.Instance())
        {
            HeadFrameWindow.Instance().UpdateData();
        }
        if (null != PlayerFrameController.Instance())
        {
            PlayerFrameController.Instance().UpdateRedPoint();
        }
    }
}
