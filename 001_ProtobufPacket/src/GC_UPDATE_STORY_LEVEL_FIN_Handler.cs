/*
 * Passes a finished story level to the pool's story copy-scene data, then raises the UI
 * story-level update delegate.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Network;
using Networks;
using Games.LogicObj;
using EPOOutline;
using Games.UI.MainUI;
using Games;

public class GC_UPDATE_STORY_LEVEL_FIN_Handler
{
    public static void ReceivePacket(GC_UPDATE_STORY_LEVEL_FIN packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.StoryCopySceneData != null)
            {
                GameManager.PlayerDataPool.StoryCopySceneData.HandlePacket(packet);
            }

            // The delegate fires whether or not the story data exists, but only while the pool is
            // non-null.
            if (null != UIDelegate.OnStoryLevelUpate)
            {
                UIDelegate.OnStoryLevelUpate();
            }
        }
    }
}
