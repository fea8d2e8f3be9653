/*
 * Applies the recall quest sync to the player's recall manager, then redraws the quest and award
 * sections of the regression window if it is open. It does nothing until both the pool and the
 * manager exist.
 */
using UnityEngine;

public class GC_SYNC_RECALL_QUEST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_RECALL_QUEST packet)
    {
        if(GameManager.PlayerDataPool == null)
        {
            return;
        }
        if(GameManager.PlayerDataPool.m_ReCallMgr == null)
        {
            return;
        }

        GameManager.PlayerDataPool.m_ReCallMgr.HandlePacket(packet);
        if(UIRegression.Ins != null)
        {
            UIRegression.Ins.UpdateQuest();
            UIRegression.Ins.UpdateAward();
        }
    }
}
