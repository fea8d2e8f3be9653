/*
 * Stores incoming mails in the player's mail data, then refreshes the mail list, NPC head flags
 * and the mail red point.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MAIL_Handler
{
    public static void ReceivePacket( GC_MAIL packet )
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Mails == null)
        {
            return;
        }

        GameManager.PlayerDataPool.Mails.Add( packet );

        // An empty batch skips only the mail list refresh.
        if( packet.mails.Count > 0 && null != MailController.Instance() )
        {
            MailController.Instance().UpdateMails( true );
        }

        Games.LogicObj.ObjManager.RefreshNpcHeadFlag();

        if( null != MainUI.Ins )
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Mail);
        }
    }
}
