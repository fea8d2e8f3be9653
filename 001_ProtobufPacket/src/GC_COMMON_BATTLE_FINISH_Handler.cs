/*
 * Ends the current battle when the server reports it finished. With no current battle the packet
 * is ignored. A mismatched battle id logs a warning and returns to the main lobby. Otherwise the
 * winning side goes to PlayFinish together with the result of one of three over-handlers.
 */
using UnityEngine;

public class GC_COMMON_BATTLE_FINISH_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_COMMON_BATTLE_FINISH packet)
    {
        if (BattleController.CurBattleController != null)
        {
            if (packet.id != BattleController.CurBattleController.ID)
            {
                LogModule.WarningLog("Battle Id not match.");
                GameManager.EnterMainLobby();
                return;
            }

            BattleSide winSide = (BattleSide)packet.winSide;
            BattleController lobby = BattleController.CurBattleController;
            if (lobby != null)
            {
                // The tutorial check comes first, so a tutorial battle uses TutorialBattleOver
                // even when BattleRetType is 30.
                if (IsTutorialBattle())
                    lobby.PlayFinish(winSide, lobby.TutorialBattleOver(winSide));
                else if (lobby.BattleRetType == 30)
                    lobby.PlayFinish(winSide, lobby.RabbitBattleNormalOver(winSide));
                else
                    lobby.PlayFinish(winSide, lobby.BattleNormalOver(winSide));	
            }
        }
    }

    /// <summary>
    /// True only when a data pool exists, story 8 is unfinished and the battle table id is 1011.
    /// </summary>
    static bool IsTutorialBattle()
    {
        BattleController lobby = BattleController.CurBattleController;
        if (lobby != null && GameManager.PlayerDataPool != null &&
            !GameManager.PlayerDataPool.IsStoryFin(8) &&
            lobby.BattleTabID == 1011)
            return true;

        return false;
    }
}
