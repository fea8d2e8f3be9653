/*
 * Saves the equipped head-frame index, then has the player frame controller redraw the head frame.
 * Each step is skipped when its target is null.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_HEADFRAME_EQUIP_Handler
{
    public static void ReceivePacket(GC_RET_HEADFRAME_EQUIP packet)
    {
        if (GameManager.PlayerDataPool.PlayerHeadFrame != null)
        {
            GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame = packet.index;
        }
        if (null != PlayerFrameController.Instance())
        {
            PlayerFrameController.Instance().UpdateHeadFrame();
        }
    }
}
