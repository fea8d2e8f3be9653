/*
 * Stores new story copy assistant info and refreshes the views that depend on it. The assisting
 * state is checked before and after storing, and a change from off to on clears the ten battle
 * drops and sets the battle count to 1. Assistant windows, battle UIs and the scene tag are
 * refreshed, and auto search is stopped. The battle widget updates either way, and when assisting
 * is off the story scene tries to revert its avatar.
 */
using Games.Data;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 收到GC_STORY_COPY_ASSISTANT（挂机协议）
/// </summary>
public class GC_STORY_COPY_ASSISTANT_Handler
{
    public static void ReceivePacket(GC_STORY_COPY_ASSISTANT packet)
    {
        // Checked before the packet is stored, so it can be compared with newState below.
        bool oldState = StoryCopyAssistantManager.IsAssistanting();

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null)
        {
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo = packet;

            bool newState = StoryCopyAssistantManager.IsAssistanting();

            //刷新界面
            if (StoryCopyAssistantRoot.Ins != null)
            {
                StoryCopyAssistantRoot.Ins.Refresh();
            }
            if (CopySceneAssistantRoot.Ins != null)
            {
                CopySceneAssistantRoot.Ins.UpdateUI();
            }
            if (UIBattle.Ins != null)
            {
                UIBattle.Ins.UpdateAssistantintTimes();
            }
            if (StoryLevelNewUI.Ins != null)
            {
                StoryLevelNewUI.Ins.UpdateAssistantintTimes();
            }

            if (GameManager.CurScene != null)
            {
                StoryCopyScene scene = GameManager.CurScene as StoryCopyScene;
                if (scene != null)
                {
                    scene.RefreshStoryCopyAssistantingTag();
                }
            }

            if (null != UIStoryLevelAutoSearchController.Instance)
            {
                UIStoryLevelAutoSearchController.Instance.StopAutoSearch();
            }

            // Only the off-to-on change resets the counters; an on-to-on update leaves
            // CurBattleTimes as it is.
            if (!oldState && newState)
            {
                GameManager.PlayerDataPool.ClearTenBattleDrops();
                GameManager.PlayerDataPool.CurBattleTimes = 1;
            }
        }

        if (UIBattleWidget.Ins != null)
        {
            UIBattleWidget.Ins.UpdateUI();
        }

        // This runs outside the data pool check and uses whatever state IsAssistanting reports at
        // this point.
        if (!StoryCopyAssistantManager.IsAssistanting() && GameManager.CurScene != null)
        {
            StoryCopyScene scene = GameManager.CurScene as StoryCopyScene;
            if (scene != null)
            {
                scene.TryRevertAvatar();
            }
        }
    }
}
