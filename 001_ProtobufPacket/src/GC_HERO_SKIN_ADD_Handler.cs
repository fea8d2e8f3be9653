/*
 * Passes the skin add packet to player hero data when it exists.
 */
using ProtobufPacket;

public class GC_HERO_SKIN_ADD_Handler
{
	public static void ReceivePacket(GC_HERO_SKIN_ADD packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}
