/*
 * Passes the brief packet to the guild data whenever a player data pool exists.
 */
using ProtobufPacket;

public class GC_GUILD_BRIEF_Handler
{
	public static void ReceivePacket(GC_GUILD_BRIEF packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
