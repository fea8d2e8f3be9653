/*
 * Leaves a story level by clearing the in-level flag, the story-level data and StoryCopyScene's
 * data, then choosing where to go. A current battle controller's leave flag decides first:
 * BACKHOME enters the main lobby and RETURNMAP enters the map. Otherwise
 * StoryLevelNewUI.m_ReturnType chooses between EnterMap and EnterLuoYang.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_LEAVE_STORY_LEVEL_Handler
{
    public static void ReceivePacket(GC_RET_LEAVE_STORY_LEVEL packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.m_StoryLevelData.IsInStoryLevel = false;
            GameManager.PlayerDataPool.m_StoryLevelData.Clear();
            StoryCopyScene.ClearData();

            BattleController controller = BattleController.CurBattleController;
            if (controller != null)
            {
                if (controller.leaveFlag == BattleController.BattleLeaveFlag.BACKHOME)
                {
                    GameManager.EnterMainLobby();
                    return;
                }
                else if (controller.leaveFlag == BattleController.BattleLeaveFlag.RETURNMAP)
                {
                    GameManager.EnterMap();
                    return;
                }
            }

            if (StoryLevelNewUI.m_ReturnType == StoryLevelNewUI.RETURN_TYPE.MAP)
            {
                GameManager.EnterMap();
            }
            else
            {
                GameManager.EnterLuoYang();
            }
            // The return type is reset to MAP only on this fallback path. The early returns above
            // leave it unchanged.
            StoryLevelNewUI.m_ReturnType = StoryLevelNewUI.RETURN_TYPE.MAP;
        }
    }
}
