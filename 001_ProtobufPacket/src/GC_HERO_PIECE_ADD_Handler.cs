/*
 * Passes the hero piece add packet to player hero data when it exists.
 */
using ProtobufPacket;

public class GC_HERO_PIECE_ADD_Handler
{
	public static void ReceivePacket(GC_HERO_PIECE_ADD packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}
