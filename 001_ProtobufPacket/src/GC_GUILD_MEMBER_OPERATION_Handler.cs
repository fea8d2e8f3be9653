/*
 * Applies the member operation packet to guild data when a player data pool exists.
 */
using ProtobufPacket;

public class GC_GUILD_MEMBER_OPERATION_Handler
{
	public static void ReceivePacket(GC_GUILD_MEMBER_OPERATION packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
		}
	}
}
