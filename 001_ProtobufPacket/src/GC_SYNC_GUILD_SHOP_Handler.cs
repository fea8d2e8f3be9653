/*
 * Passes the guild shop sync packet to the player's guild data, skipping it when no guild data
 * exists.
 */
using UnityEngine;

public class GC_SYNC_GUILD_SHOP_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_GUILD_SHOP packet)
    {
        if (GameManager.PlayerDataPool.GuildData != null)
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
        }
    }
}
