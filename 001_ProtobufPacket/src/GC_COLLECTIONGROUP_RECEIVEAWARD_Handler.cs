/*
 * Applies a collection-group award to the collection data when it exists, then recomputes the
 * red-dot display.
 */
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.LogicObj;
using Games.SocialIntercourse;

public class GC_COLLECTIONGROUP_RECEIVEAWARD_Handler {

    public static void ReceivePacket(ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD packet)
    {
        if (GameManager.PlayerDataPool.CollectionData != null)
        {
            GameManager.PlayerDataPool.CollectionData.HandlePacket(packet);
        }
        // This runs even when no collection data exists.
        CollectionTool.UpdateRedShow();
    }

}
