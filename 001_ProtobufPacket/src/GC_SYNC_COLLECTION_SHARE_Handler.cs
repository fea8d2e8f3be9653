/*
 * Stores the packet's bShare flag as bAlreadyShare when player data exists.
 */
using ProtobufPacket;

public class GC_SYNC_COLLECTION_SHARE_Handler
{
	public static void ReceivePacket(GC_SYNC_COLLECTION_SHARE packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.CollectionData.bAlreadyShare = packet.bShare;
		}
	}
}
