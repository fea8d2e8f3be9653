/*
 * Handles an incoming private chat message. A failed result either opens a result tip and stops,
 * or, for FRIEND_BACK_LIST_CHAT_SELF, is swapped for a locally built message. The content then has
 * big emoji and hyperlinks filled in before notice filtering and storage in chat history. The
 * battle chat, mini chat box, system roll and social panels all receive the entry returned by
 * Histories.Add, so those calls must stay after Add.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;

public class GC_CHAT_PERSONAL_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CHAT_PERSONAL packet)
	{
		if (packet.result != ProtobufPacket.RESULT.SUCCESS)
		{
            if (packet.result == ProtobufPacket.RESULT.FRIEND_BACK_LIST_CHAT_SELF)
            {
                if (GameManager.PlayerDataPool == null || LoginData.user == null)
                    return;

                Games.Utils.CenterNotice(5209, false);
                UInt64 receiver_quid = packet.ReciverGuid;
                int headFrame = packet.HeadFrame;
                // A new packet replaces the server one and keeps only the receiver guid; it has
                // sender guid 0, an empty name and the text of dictionary entry 5209, the same
                // entry the center notice shows.
                packet = new ProtobufPacket.GC_CHAT_PERSONAL();
                packet.SenderGuid = 0;
                packet.SenderName = string.Empty;
                packet.SendTime = Games.Utils.GetTimeStamp();
                packet.Content = StrDictionary.GetDicByID(5209);
                packet.SenderIcon = 20;
                packet.SenderLevel = 1;
                packet.ReciverGuid = receiver_quid;
            }
            else
            {
                MessageBoxController.OpenResultTip(packet.result);
                return;
            }
		}

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null)
            return;

        // A BigEmoj index other than -1 replaces the whole text and clears the link objects;
        // otherwise emoji names inside the text are converted.
        if (packet.has_BigEmoj && packet.BigEmoj != -1)
        {
            packet.linkObjs = null;
            packet.Content = ChatEmotionPage.GetBigEmojByIndex(packet.BigEmoj);
        }
        else
        {
            packet.Content = ChatEmotionPage.ReplaceBigEmojName(packet.Content);
        }

        string cnt = packet.Content;
        HyperlinkBase.FillLinkContent(packet.linkObjs, ref cnt);
        packet.Content = cnt;

		if (null != ConvenientNoticeController.Instance)
		{
			// Handle runs before the filter check, so the notice controller also sees messages
			// that are then dropped.
			ConvenientNoticeController.Instance.Handle(packet);
		}

		if (ConvenientNoticeController.IsFiltered(packet))
			return;
		
        var his = GameManager.PlayerDataPool.Histories.Add(packet);

        if ( BattleChatController.Ins != null )
            BattleChatController.Ins.OnReceiveChat( his );

        if ( UIChatMiniBox.Instance() != null )
            UIChatMiniBox.Instance().OnReceiveChat( his );

        if (null == SocialController.Instance() || his == null)
            return;

        // With no logged-in user, or a history target equal to the user's own guid, the message
        // stays in history but skips the roll, the talk list and the sound.
        if ( LoginData.user == null || LoginData.user.guid == his.m_TargetGuid )
            return;

        if ( GameManager.SystemRollMgr != null )
            GameManager.SystemRollMgr.Add( packet, his );

        SocialController.Instance().LeftTalkItems.Add(his);

        // 右板聊天内容
        SocialController.Instance().CreateRightChatContent(his);

        if(GameManager.SoundManager != null)
            GameManager.SoundManager.PlaySoundEffect(800);
	}
}
