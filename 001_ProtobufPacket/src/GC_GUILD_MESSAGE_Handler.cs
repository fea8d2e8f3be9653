/*
 * Passes the guild message packet to guild data when a player data pool exists.
 */
using ProtobufPacket;

public class GC_GUILD_MESSAGE_Handler
{
	public static void ReceivePacket(GC_GUILD_MESSAGE packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
