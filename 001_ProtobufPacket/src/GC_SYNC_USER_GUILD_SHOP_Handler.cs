/*
 * Passes the user guild shop sync to the player's guild data when that data exists.
 */
using UnityEngine;

public class GC_SYNC_USER_GUILD_SHOP_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_USER_GUILD_SHOP packet)
    {
        if (GameManager.PlayerDataPool.GuildData != null)
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
        }
    }
}
