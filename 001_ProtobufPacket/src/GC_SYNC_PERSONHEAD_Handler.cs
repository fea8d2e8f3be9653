/*
 * Applies a new player head icon from the server. It stores the icon in the player data pool, then
 * updates the head shown in the player frame and system settings windows when those are open.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYNC_PERSONHEAD_Handler
{
    public static void ReceivePacket(GC_SYNC_PERSONHEAD packet)
    {
        if (null != GameManager.PlayerDataPool)
            GameManager.PlayerDataPool.Icon = packet.personHead;

        if (null != PlayerFrameController.Instance())
        {
            PlayerFrameController.Instance().InitHead(packet.personHead);
        }

        if (null != SystemSetController.Instance())
        {
            SystemSetController.Instance().UpdateHeadIcon(packet.personHead);
        }
    }
}
