/*
 * Rebuilds the friend list from a full server snapshot, passing false, when both pool and list
 * exist.
 */
using ProtobufPacket;

public class GC_SYC_FULL_FRIEND_LIST_Handler
{
	public static void ReceivePacket(GC_SYC_FULL_FRIEND_LIST packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Friends != null)
		{
			GameManager.PlayerDataPool.Friends.RebuildRelationList(packet, false);
		}
	}
}
