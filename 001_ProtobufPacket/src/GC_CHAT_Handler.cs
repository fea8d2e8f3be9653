/*
 * Turns a server chat message into a stored history entry and pushes it to each open chat view.
 * Filtering comes first: blacklisted senders (outside the screen-coin channels), guild chat
 * without a valid guild, and bubble chat, which goes only to the battle. The content is then
 * rewritten in steps (guild share-quest text, big emoji or emoji names, sender name, hyperlinks)
 * before Histories.Add stores it, so the views and the roll manager all get the final text.
 */
using System;
using Games.GlobeDefine; // for sceneid
using Games.Chat; // for language system
using Games.LogicObj;
using ProtobufPacket;
using XmlConfig;

public class GC_CHAT_Handler
{
    public static void ReceivePacket(GC_CHAT packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null)
            return;

        if (packet.chat == null)
            return;

        //接收聊天，判断是否黑名单
        if (packet.chat.Channel != (int)ChatType.CHAT_TYPE_SCREEN_COIN && packet.chat.Channel != ((int)ChatType.CHAT_TYPE_SCREEN_COIN_GLOBLE))
        {
            if ((GameManager.PlayerDataPool.BlackList != null) && (GameManager.PlayerDataPool.BlackList.IsExist(packet.chat.SenderGuid)))
            {
                return;
            }
        }

        if (packet.chat.Channel == (int)ChatType.CHAT_TYPE_GUILD)
        {
            if (GameManager.PlayerDataPool.GuildData.Valid == false)
            {
                return;
            }

            if (packet.chat.linkObjs != null && packet.chat.linkObjs.objs != null && packet.chat.linkObjs.objs.Count > 0 
                && packet.chat.linkObjs.objs[0] != null)
            {
                _LinkObj linkObj = packet.chat.linkObjs.objs[0];
                // A guild share-quest link replaces the content with a dictionary string built
                // from the quest description; an unknown quest id leaves the text as it was.
                if (linkObj.linkType == LINKTYPE.LINK_GUILD_SHARE_QUEST && linkObj.paramsInt32 != null && linkObj.paramsInt32.Count > 0)
                {
                    Games.Table.Tab_CircleQuest quest = Games.Table.TableManager.GetCircleQuestByID(linkObj.paramsInt32[0], 0);

                    if (quest != null)
                    {
                        packet.chat.Content = StrDictionary.GetDicByID(10597, CircleQuestItem.GetQuestDescString(quest.Id));
                    }
                }
            }
        }
        else if (packet.chat.Channel == (int)ChatType.CHAT_TYPE_BUBBLE)
        {
            if (BattleController.CurBattleController != null)
            {
                BattleController.CurBattleController.Bubble(packet.chat);
            }
            // Bubble chat never reaches the history, the chat views or the roll manager.
            return;
        }

        bool bigEmoji = false;
        // A missing BigEmoj or a value of -1 means ordinary text. Otherwise the links are dropped
        // and the content becomes the emoji for that index, so FillLinkContent below gets null
        // links.
        if (packet.chat.has_BigEmoj && packet.chat.BigEmoj != -1)
        {
            packet.chat.linkObjs = null;
            bigEmoji = true;

            packet.chat.Content = ChatEmotionPage.GetBigEmojByIndex(packet.chat.BigEmoj);
        }
        else
        {
            packet.chat.Content = ChatEmotionPage.ReplaceBigEmojName(packet.chat.Content);
        }
        if (!string.IsNullOrEmpty(packet.chat.SenderName))
        {
            packet.chat.SenderName = StrDictionary.GetServerDictionaryFormatString(packet.chat.SenderName);
        }
        // 大表情不需要跑link的过程
        


        // 这个是真实的添加内容过程
        String chatContent = packet.chat.Content;
        // FillLinkContent edits a local copy passed by ref, and the result is written back before
        // the history is added.
        HyperlinkBase.FillLinkContent(packet.chat.linkObjs, ref chatContent);
        packet.chat.Content = chatContent;
        
        ChatHistory history = null;
        history  = GameManager.PlayerDataPool.Histories.Add(packet);
        HandleOnUpdateHistory(history, bigEmoji);

        // Only the player's own world-chat lines go to the NPC manager check and the
        // SugarCruiseData request.
        if (packet.chat.Channel == (int)ChatType.CHAT_TYPE_WORLD && 
            LoginData.user != null && LoginData.user.guid == packet.chat.SenderGuid) 
        {
            if (GameManager.m_NPCMiscManager != null)
            {
                GameManager.m_NPCMiscManager.OnCheckWorldChat(chatContent);
            }

			//n93_雪糕马车庆典NPC邀请
	        GameManager.PlayerDataPool.SugarCruiseData.SendPacketForCelebrate(chatContent);
		}

        // Big-emoji messages are kept out of the system roll.
        if (!bigEmoji && null != GameManager.SystemRollMgr)
        {
            GameManager.SystemRollMgr.Add(packet, history);
        }  

        // 对战斗中的聊天进行处理
            if (BattleChatController.Ins != null)
            {
            BattleChatController.Ins.OnReceiveChat(history);
        }
    }

    /// <summary>
    /// Pushes one updated history to the open views: the social window's left list and right panel,
    /// the battle chat and the draw-card room. It returns early on a null history or a missing data
    /// pool.
    /// </summary>
    public static void HandleOnUpdateHistory(ChatHistory info, bool bigEmoji = false)
    {
        if (info == null)
            return;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null)
            return;

        // 处理聊天逻辑对应的界面刷新。
        if (null != SocialController.Instance())
        {
            // 将更新的数据放到输出队列里。
            SocialController.Instance().LeftTalkItems.Add(info, false,true,true,false);

            // When the social window shows the system history filtered to one message type, a last
            // item of another type ends the method here, which also skips the battle chat and the
            // draw-card room.
            if (SocialController.Instance().CurChatHistory != null &&
                SocialController.Instance().CurChatHistory.IsSystem() &&
                SocialController.Instance().SysyteMsgType != SystemMessageType.SMT_ALL)
            {
                ChatItem lastItem = info.GetLastChatItem();
                if (lastItem != null && SocialController.Instance().SysyteMsgType != lastItem.systemMsgType)
                    return;
            }

            SocialController.Instance().CreateRightChatContent(info);
        }

        if (BattleChatController.Ins != null)
        {
            ChatItem lastItem = info.GetLastChatItem();
            BattleChatController.Ins.UpdateChat(lastItem, bigEmoji);
        }

        if (DrawCardMyRoomWindow.Instance != null)
        {
            ChatItem lastItem = info.GetLastChatItem();
            DrawCardMyRoomWindow.Instance.UpdateChat(lastItem);
        }
    }
}
