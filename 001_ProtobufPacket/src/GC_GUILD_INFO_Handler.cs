/*
 * Updates guild data from the packet, then refreshes the guild core window if it is open.
 */
using ProtobufPacket;

public class GC_GUILD_INFO_Handler
{
	public static void ReceivePacket(GC_GUILD_INFO packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
			if (UIGuildCore.Ins != null)
			{
				UIGuildCore.Ins.Refresh();
			}
		}
	}
}
