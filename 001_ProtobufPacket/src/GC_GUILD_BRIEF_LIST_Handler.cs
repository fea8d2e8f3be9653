/*
 * Passes the brief list packet to the guild data whenever a player data pool exists.
 */
using ProtobufPacket;

public class GC_GUILD_BRIEF_LIST_Handler
{
	public static void ReceivePacket(GC_GUILD_BRIEF_LIST packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
