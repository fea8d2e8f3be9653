/*
 * Rebuilds the player's black list from a full server snapshot when that list exists.
 */
using ProtobufPacket;

public class GC_SYC_FULL_BLACK_LIST_Handler
{
	public static void ReceivePacket(GC_SYC_FULL_BLACK_LIST packet)
	{
		if (GameManager.PlayerDataPool.BlackList != null)
		{
			GameManager.PlayerDataPool.BlackList.RebuildRelationList(packet);
		}
	}
}
