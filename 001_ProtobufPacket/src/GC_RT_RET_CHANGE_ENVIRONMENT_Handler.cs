/*
 * On the change-environment reply, tells the player frame controller to switch world if that
 * controller exists.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RT_RET_CHANGE_ENVIRONMENT_Handler
{
    public static void ReceivePacket(GC_RT_RET_CHANGE_ENVIRONMENT packet)
    {
        if (PlayerFrameController.Instance() != null)
        {
            PlayerFrameController.Instance().SwitchWorld();
        }
    }
}
