/*
 * Passes a card-visiting sync packet directly to the player's YardData.
 */
using ProtobufPacket;

public class GC_SYNC_CARD_VISITING_Handler
{
	public static void ReceivePacket(GC_SYNC_CARD_VISITING packet)
	{
		GameManager.PlayerDataPool.YardData.HandlePacket(packet);
	}
}
