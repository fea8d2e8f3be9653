/*
 * Interrupts another player's AutoMove with a real-time stop packet. It returns outside real-time
 * move mode, for the all-ones guid, and for an unknown or main player. A player that is not
 * moving, or one without AutoMove, is left as it is.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using ProtobufPacket;

public class GC_RT_STOP_Handler
{
    public static void ReceivePacket(GC_RT_STOP packet)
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

        if (pPlayer.IsMoving == true)
                 {
                      AutoMove pAutoMove = pPlayer.gameObject.GetComponent<AutoMove>();
                      if (null != pAutoMove)
                              {
                                   pAutoMove.InterruptMove(packet);
                               }
                  }
    }
}
