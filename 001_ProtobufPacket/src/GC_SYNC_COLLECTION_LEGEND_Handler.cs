/*
 * Passes a collection legend sync to CollectionData when player data exists.
 */
using ProtobufPacket;

public class GC_SYNC_COLLECTION_LEGEND_Handler
{
	public static void ReceivePacket(GC_SYNC_COLLECTION_LEGEND packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.CollectionData.HandlePacket(packet);
		}
	}
}
