/*
 * Applies a lucky-emperor data sync packet to the player's stored data, skipping it when the pool
 * or that data is missing.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_DATA_SYNC_Handler
{
    public static void ReceivePacket(GC_LUCKEMPEROR_DATA_SYNC packet)
    {
        // 更新 LuckEmperorData
        if( GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.LuckEmperorData != null )
        {
            GameManager.PlayerDataPool.LuckEmperorData.HandlePacket(packet);
        }
    }
}
