/// <summary>
/// Hands the shop item activation to the guild data, dropping it while that data is absent.
/// </summary>
public class GC_ACTIVATE_GUILD_SHOP_ITEM_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_ACTIVATE_GUILD_SHOP_ITEM packet)
    {
        if (GameManager.PlayerDataPool.GuildData != null)
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
        }
    }
}
