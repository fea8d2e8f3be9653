/*
 * Replaces the guild data's donateRequest with the packet's value when player data exists.
 */
using ProtobufPacket;

public class GC_SYNC_CARDPIECE_DONATE_REQUEST_Handler
{
	public static void ReceivePacket(GC_SYNC_CARDPIECE_DONATE_REQUEST packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.donateRequest = packet.donateRequest;
		}
	}
}
