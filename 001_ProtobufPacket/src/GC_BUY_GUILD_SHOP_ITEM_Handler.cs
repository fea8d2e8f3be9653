/// <summary>
/// Passes a guild-shop purchase result to GuildData.ReceivePacket; it is skipped when GuildData is
/// null.
/// </summary>
public class GC_BUY_GUILD_SHOP_ITEM_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_BUY_GUILD_SHOP_ITEM packet)
    {
        if (GameManager.PlayerDataPool.GuildData != null)
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
        }
    }
}
