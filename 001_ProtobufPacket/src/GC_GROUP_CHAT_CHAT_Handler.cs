/*
 * Processes an incoming group chat message. Errors are shown as a tip, messages from blacklisted
 * senders are dropped, and the content is rewritten for emojis and hyperlinks before it is stored.
 * The stored history then feeds the quick notice and the system roll. When the social controller
 * exists, it also feeds the left talk list and the right chat panel.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GROUP_CHAT_CHAT_Handler
{
	public static void ReceivePacket(GC_GROUP_CHAT_CHAT packet)
	{
		if(packet.result != ProtobufPacket.RESULT.SUCCESS)
        {
			MessageBoxController.OpenResultTip(packet.result);
			return;
		}
		if(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GroupChats != null)
        {
			//不处理黑名单里面玩家发送的信息
			if(packet.chat != null && GameManager.PlayerDataPool.BlackList != null && GameManager.PlayerDataPool.BlackList.IsExist(packet.chat.senderguid))
            {
				return;
			}
            //解析表情
			if(packet.chat.BigEmoj != -1)
            {
                // A big emoji (any value but -1) replaces the whole content and drops the links;
                // otherwise named emojis inside the text are replaced.
                packet.chat.linkObjs = null;
				packet.chat.Content = ChatEmotionPage.GetBigEmojByIndex(packet.chat.BigEmoj);
			} 
            else
            {
				packet.chat.Content = ChatEmotionPage.ReplaceBigEmojName(packet.chat.Content);
			}
			string _content = packet.chat.Content;
			HyperlinkBase.FillLinkContent(packet.chat.linkObjs, ref _content);
			packet.chat.Content = _content;
			if(null != ConvenientNoticeController.Instance)
            {
				ConvenientNoticeController.Instance.Handle(packet);
			}

			ChatHistory _history = GameManager.PlayerDataPool.Histories.Add(packet);

            if (null != GameManager.SystemRollMgr)
            {
                GameManager.SystemRollMgr.Add(packet, _history);
            }

			if(null == SocialController.Instance())
				return;
            
			SocialController.Instance ().LeftTalkItems.Add (_history, false, true, true, false);
            SocialController.Instance().CreateRightChatContent(_history);
		}
	}
}
