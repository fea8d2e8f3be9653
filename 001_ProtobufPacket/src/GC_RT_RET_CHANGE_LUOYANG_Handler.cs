/*
 * When the reply allows the change, clears the teleport request flag and requests a change to
 * scene 115.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RT_RET_CHANGE_LUOYANG_Handler
{
    public static void ReceivePacket(GC_RT_RET_CHANGE_LUOYANG packet)
    {
        if (packet.canchange)
        {
            GameManager.ReqTeleporting = false;
            GameManager.ReqChangeScene(115, false);
        }
    }
}
