/*
 * Passes the invite reply to guild data, returning early with no effect when the pool or its guild
 * data is missing.
 */
using ProtobufPacket;

public class GC_GUILD_INVITE_REPLY_Handler
{
	public static void ReceivePacket(GC_GUILD_INVITE_REPLY packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.GuildData == null)
		{
			return;
		}
		GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
	}
}
