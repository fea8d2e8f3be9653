/*
 * Ends treasure-hunt mode on the client. It clears the dialog flag and the pool's open flag,
 * closes the guide window if shown, and refreshes the treasure timer on the battle-end screen.
 */
using UnityEngine;
using ProtobufPacket;
using Networks;


public class GC_TREASUREHUNT_CLOSE_Handler
{
    public static void ReceivePacket(GC_TREASUREHUNT_CLOSE packet)
    {
        StoryLevelNewUI.IsShowDialog = false;
        if (StoryLevelNewUI.Ins != null)
        {
            StoryLevelNewUI.Ins.CloseTreaSureHuntGuideWindow();
        }
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.IsOpenTreasure = false;
        }

        if (UIBattleEndTreasure._instance != null)
        {
            UIBattleEndTreasure._instance.RefreshTreasureTime();
        }
    }
}
