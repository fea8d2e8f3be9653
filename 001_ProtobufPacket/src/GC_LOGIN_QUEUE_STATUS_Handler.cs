/*
 * Updates the login queue position only when status is 1 and a login controller is present; other
 * statuses are ignored.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LOGIN_QUEUE_STATUS_Handler
{
    public static void ReceivePacket(GC_LOGIN_QUEUE_STATUS packet)
    {
        if (packet.status == 1 && LoginController.Instance() != null)
        {
            LoginController.Instance().UpdateQueueStatus(packet.index);
        }
    }
}
