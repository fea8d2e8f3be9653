/*
 * Updates the guild's shared circle quest data, with boolean flags in the packet choosing which
 * parts apply: the shared list, accepted quests and the player's own quests. When the circle quest
 * UI is open, it also processes new quests, redraws the UI and closes the message box unless the
 * packet marks new quests. Each finished quest id then gets a completion popup.
 */
using Games.Data;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 共享环任务数据
/// </summary>
public class GC_SHARE_CIRCLE_QUEST_Handler
{
    public static void ReceivePacket(GC_SHARE_CIRCLE_QUEST packet)
    {
        if (packet == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null)
        {
            return;
        }
        if (packet.isShareCircleQuests)
        {
            GameManager.PlayerDataPool.GuildData.ShareCircleQuest = packet.info;
            GameManager.PlayerDataPool.GuildData.NewShareCircleQuests = GameManager.PlayerDataPool.GuildData.CanAcceptShareCircleQuests;
        }
        if (packet.isacceptShareCircleQuests)
        {
            GameManager.PlayerDataPool.GuildData.HandleAcceptShareCircleQuests(packet);
        }
        if (packet.isMyShareCircleQuests)
        {
            GameManager.PlayerDataPool.GuildData.MyShareCircleQuests = packet.myShareCircleQuests;
        }
        if (CircleQuestRoot.Ins != null)
        {
            // HandleNewShareCircleQuests runs only while CircleQuestRoot exists, so packets that
            // arrive while it is closed skip this step.
            GameManager.PlayerDataPool.GuildData.HandleNewShareCircleQuests(packet);
            CircleQuestRoot.Ins.RefreshShareQuest();
            CircleQuestRoot.Ins.Refresh();
            if (!packet.newShareCircleQuests)
            {
                UIManager.CloseUI(UIInfo.MessageBox);
            }
        }
        // The finished quest popups run even when the UI steps above were skipped.
        foreach (var id in packet.finishCircleQuest)
        {
            TutorialQuestCompleteWindow.showShareCircleQuest(id);
        }

    }

}
