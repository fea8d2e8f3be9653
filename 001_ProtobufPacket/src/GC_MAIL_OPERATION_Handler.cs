/*
 * Applies a mail operation from the server to the player's stored mails: deleting them, stamping
 * them read, or stamping their items received. Each branch walks the packet's mail GUIDs and then
 * refreshes the mail controller if it is open. Afterwards the main UI red point and NPC head flags
 * are refreshed.
 */
using System;
using UnityEngine;

using ProtobufPacket;

public class GC_MAIL_OPERATION_Handler
{
    public static void ReceivePacket( GC_MAIL_OPERATION packet )
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Mails == null)
        {
            return;
        }

        switch( packet.OperationType )
        {
            case GC_MAIL_OPERATION.OPTYPE.OP_DEL:

                // A null GUID list returns early, skipping the red point and NPC flag refresh
                // below.
                if( null == packet.MailGuids)
                {
                    return;
                }
                // Each id is removed from the store first, then the open controller is told about
                // that same id.
                foreach( UInt64 id in packet.MailGuids )
                {
                    GameManager.PlayerDataPool.Mails.Del( id );

                    if( null != MailController.Instance() )
                    {
                        MailController.Instance().HandleDel( id );
                    }
                }

                if( MailController.Instance() != null )
                {
                    // Deletion refreshes with true, while the read and claim branches refresh with
                    // false.
                    MailController.Instance().UpdateMails( true );
                }

                break;
            case GC_MAIL_OPERATION.OPTYPE.OP_SETREAD:

                if (null == packet.MailGuids)
                {
                    return;
                }

                foreach( UInt64 id in packet.MailGuids )
                {
                    // GUIDs with no stored mail are skipped; readTime is set from
                    // Games.Utils.GetTimeStamp() on receipt rather than from a packet value.
                    _Mail mail = GameManager.PlayerDataPool.Mails.Get( id );
                    if( null != mail )
                    {
                        mail.privateData.readTime = Games.Utils.GetTimeStamp();
                    }
                }

                if( MailController.Instance() != null )
                {
                    MailController.Instance().UpdateMails( false );
                }

                break;
            case GC_MAIL_OPERATION.OPTYPE.OP_GETITEM:

                if( null == packet.MailGuids)
                {
                    return;
                }

                foreach( UInt64 id in packet.MailGuids )
                {
                    _Mail mail = GameManager.PlayerDataPool.Mails.Get( id );
                    if( null != mail )
                    {
                        mail.privateData.receivedTime = Games.Utils.GetTimeStamp();
                    }
                }

                if( MailController.Instance() != null )
                {
                    MailController.Instance().UpdateMails( false );
                }

                break;
            // An unknown operation returns without refreshing the red point or NPC flags.
            default:
                return;
        }

        if (null != MainUI.Ins)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mail);
        }

        Games.LogicObj.ObjManager.RefreshNpcHeadFlag();
    }
}
