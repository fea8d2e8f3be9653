/*
 * Forwards the ban-play value and its isAq flag to player data, ignoring null packets.
 */
using ProtobufPacket;

public class GC_SYNC_AQ_BAN_PLAY_Handler
{
	public static void ReceivePacket(GC_SYNC_AQ_BAN_PLAY packet)
	{
		if (packet != null && GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.OnAqBanPlayUpdate(packet.aqBanPlay, packet.isAq);
		}
	}
}
