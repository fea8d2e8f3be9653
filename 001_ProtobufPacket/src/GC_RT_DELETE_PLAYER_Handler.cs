/*
 * Removes another player's object, along with its call card object, from the current scene. It
 * does nothing outside real-time move mode, for the all-ones guid, for an unknown guid, or for the
 * main player.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using ProtobufPacket;

public class GC_RT_DELETE_PLAYER_Handler
{
    /************************************************************************/
    /* 这个协议是AOI相关的，并不是将某个玩家从大世界中删除了。而是将一个玩家（原来在这个客户端视野内的）移出视野
     * 具体到逻辑部分就是在当前场景中删除某个玩家                                                               */
    /************************************************************************/
    public static void ReceivePacket(GC_RT_DELETE_PLAYER packet)
    {
        if (!GameManager.PlayerDataPool.IsRTMoveMode)
                 return;

        if (packet.guid == 0xffffffffffffffff)
                 return;

        Obj_Player obj_player_exit = ObjManager.FindOtherPlayerByGuid(packet.guid);
        if (obj_player_exit == null)
                 return;

        if (obj_player_exit.IsMainPlayer())
                 return;
                 
         // If the main player had this player selected, the selection is cleared and the target
         // frame refreshed before the object is removed.
         if (ObjManager.MainPlayer != null && obj_player_exit == ObjManager.MainPlayer.m_selectTarget)
                 {
                      ObjManager.MainPlayer.m_selectTarget = null;
                      if (TargetFrameController.Instance != null)
                              TargetFrameController.Instance.RefreshTarget();
                  }

		if (obj_player_exit.CallCard != null) //删除玩家本体的同时也把玩家身边携带的卡牌删除
			ObjManager.RemoveObj(obj_player_exit.CallCard.ObjID);

        ObjManager.RemoveObj(obj_player_exit.ObjID);
    }
}
