/*
 * Passes the remaining time to any open common dialog and battle-end treasure view. Each gets the
 * value cast to int.
 */
using UnityEngine;
using ProtobufPacket;
using Networks;


public class GC_TREASUREHUNT_GIVEREMAINTIME_Handler
{
    public static void ReceivePacket(GC_TREASUREHUNT_GIVEREMAINTIME packet)
    {
        if (CommonDialogController.Instance() != null)
        {
            CommonDialogController.Instance().UpdateCountZero((int)packet.time);
        }
        if (null != UIBattleEndTreasure._instance)
        {
            UIBattleEndTreasure._instance.UpdateCountZero((int)packet.time);
        }
    }
}
