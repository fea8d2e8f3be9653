/*
 * Inserts a real-time move packet as a path point on another player's AutoMove component. It is
 * skipped outside real-time move mode, for the all-ones guid, and for an unknown or main player.
 * It is also skipped when IsRelaxCanMove is false or the player has no AutoMove.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using ProtobufPacket;

public class GC_RT_MOVE_Handler
{
    public static void ReceivePacket(GC_RT_MOVE packet)
    {
        if (!GameManager.PlayerDataPool.IsRTMoveMode)
                 return;

        if (packet.guid == 0xffffffffffffffff)
                 return;

        Obj_Player pPlayer = ObjManager.FindOtherPlayerByGuid(packet.guid);
        if (null == pPlayer)
                 return;
        if (pPlayer.IsMainPlayer())
                 return;

        if (!pPlayer.IsRelaxCanMove())
        {
            return;
        }

        AutoMove pAutoMove = pPlayer.gameObject.GetComponent<AutoMove>();
        if (null != pAutoMove)
                 {
                      pAutoMove.InsertAutoMovePoint(packet);
                  }
    }
}
