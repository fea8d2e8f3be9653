/*
 * Forwards the guild answer packet to the player's guild data when the player data pool exists.
 */
using ProtobufPacket;

public class GC_GUILD_ANSWER_Handler
{
	public static void ReceivePacket(GC_GUILD_ANSWER packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
        }
	}
}
