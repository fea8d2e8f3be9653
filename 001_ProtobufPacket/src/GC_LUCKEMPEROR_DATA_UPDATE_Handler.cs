/*
 * Applies a lucky-emperor data update packet to the player's stored data, with the same null
 * guards as the sync handler.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_DATA_UPDATE_Handler
{
    public static void ReceivePacket(GC_LUCKEMPEROR_DATA_UPDATE packet)
    {
        // 更新 LuckEmperorData
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null )
        {
            GameManager.PlayerDataPool.LuckEmperorData.HandlePacket(packet);
        }
    }
}
