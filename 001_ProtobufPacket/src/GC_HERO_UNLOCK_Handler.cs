/*
 * Passes the hero unlock packet to player hero data when it exists.
 */
using ProtobufPacket;

public class GC_HERO_UNLOCK_Handler
{
	public static void ReceivePacket(GC_HERO_UNLOCK packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}
