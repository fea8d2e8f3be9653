/*
 * Stores QQSVipEndTime on the player data, then lets the player frame handle the update if it is
 * open.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MSDK_QQSVIP_UPDATE_Handler
{
    public static void ReceivePacket( GC_MSDK_QQSVIP_UPDATE packet )
    {
        GameManager.PlayerDataPool.QQSVipEndTime = packet.QQSVipEndTime;
        if( PlayerFrameController.Instance() != null )
        {
            PlayerFrameController.Instance().HandleQQSVipUpdate();
        }
    }
}
