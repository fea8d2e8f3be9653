/*
 * In real-time move mode with a current scene, marks the server-reported x/z position with effect
 * 45.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RT_DEBUG_SYNC_POS_Handler
{
    public static void ReceivePacket(GC_RT_DEBUG_SYNC_POS packet)
    {

        if (!GameManager.PlayerDataPool.IsRTMoveMode)
                 return;

        if (GameManager.CurScene != null)
                 {
                      //为了能很清楚地查看到大世界同步的结果，在服务器返回的位置放置特效
                      Vector3 ServerPos = new Vector3(packet.posx, 0, packet.posz);
                      bool bSuc = false;
                      // The point is projected onto the terrain. The effect plays at the projected
                      // spot only when the projection succeeds.
                      ServerPos = Scene.GetTerrainPosition(ServerPos, out bSuc);
                      if (bSuc == true)
                              GameManager.CurScene.PlayEffect(45, ServerPos);
                  }
    }
}
