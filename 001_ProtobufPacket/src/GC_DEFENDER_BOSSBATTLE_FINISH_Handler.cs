/*
 * Finishes a defender boss battle. The damage and score are written to UIBattleEnd static fields
 * before PlayFinish runs, and nothing happens without a current battle.
 */
using UnityEngine;

public class GC_DEFENDER_BOSSBATTLE_FINISH_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_BOSSBATTLE_FINISH packet)
    {
        BattleSide winSide = (BattleSide)packet.WinSide;
        BattleController lobby = BattleController.CurBattleController;
        if (lobby != null)
        {
            UIBattleEnd.m_DefenderBossDamage = packet.Damage;
            UIBattleEnd.m_DefenderBossScore = packet.Score;
            lobby.PlayFinish(winSide, lobby.BattleNormalOver(winSide));
        }
    }
}
