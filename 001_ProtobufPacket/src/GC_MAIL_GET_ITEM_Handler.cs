/*
 * Refreshes the mail list UI after mail items are claimed; the packet contents are not read.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MAIL_GET_ITEM_Handler
{
    public static void ReceivePacket( GC_MAIL_GET_ITEM packet )
    {
        if( null != MailController.Instance() )
        {
            MailController.Instance().UpdateMails( true );
        }
    }
}
