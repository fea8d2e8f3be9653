/*
 * Passes copy-scene data to the pool's common copy-scene data, then refreshes the copy-scene
 * window.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.LogicObj;
using Networks;

public class GC_UPDATE_COMMON_COPY_SCENE_Handler
{
    public static void ReceivePacket(GC_UPDATE_COMMON_COPY_SCENE packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_CopySceneData != null)
        {
            GameManager.PlayerDataPool.m_CopySceneData.UpdateData(packet.copySceneData);
        }

        // Runs even if the copy-scene data is null, as long as the pool exists.
        if(null != CopySceneWindow.Ins)
        {
            CopySceneWindow.Ins.Refresh();
        }
    }
}
