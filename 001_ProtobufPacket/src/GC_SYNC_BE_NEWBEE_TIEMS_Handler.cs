/*
 * Stores the packet's count as BeNewbeeTimes when player data exists.
 */
using ProtobufPacket;

public class GC_SYNC_BE_NEWBEE_TIEMS_Handler
{
	public static void ReceivePacket(GC_SYNC_BE_NEWBEE_TIEMS packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.BeNewbeeTimes = packet.count;
		}
	}
}
