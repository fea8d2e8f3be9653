/*
 * Shows a server notice, or holds it in PlayerData.NoticeList while the pay-cache flag is set.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_NOTICE_Handler
{
    public static void ReceivePacket( GC_NOTICE packet )
    {
        if (PlayerData.m_IsCacheNoticeInPandoraPay)
        {
            PlayerData.NoticeList.Add(packet);
            return;
        }
        // With time paused, a modal OK box is used instead of the centre notice.
        if (Time.timeScale > 0)
        {
            Games.Utils.CenterNotice(packet.notice,packet.filterRepeat==1);
        }
        else
        {
            string strTip = StrDictionary.GetServerDictionaryFormatString(packet.notice);
            MessageBoxController.OpenOK(strTip);
        }
    }
}
