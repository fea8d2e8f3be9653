/*
 * Applies a dye colour item update to the pool's dye data, then refreshes the dye panel if open.
 * Both steps need a non-null pool.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.Items;
using Games.GlobeDefine;
using Network;
using Networks;

public class GC_UPDATE_DYE_COLOR_ITEM_Handler
{
    public static void ReceivePacket(GC_UPDATE_DYE_COLOR_ITEM packet)
    {
        if(GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.dyeColorData.HandleUpdate(packet);
            if (null != UIDyeColorPanel.Ins)
            {
                UIDyeColorPanel.Ins.Refresh();
            }
        }
    }
}
