/*
 * Passes the melee battle finish packet to the current battle controller, dropping it when there
 * is none.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_BATTLEFINISH_Handler
{
    public static void ReceivePacket(GC_MELEE_BATTLEFINISH packet)
    {
        BattleController ctrl = BattleController.CurBattleController;
        if (ctrl == null)
        {
            return;
        }

        ctrl.BattleMeleeOver(packet);

    }
}
