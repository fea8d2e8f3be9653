/*
 * Passes the skin switch packet to player hero data when it exists.
 */
using ProtobufPacket;

public class GC_HERO_SKIN_SWITCH_Handler
{
	public static void ReceivePacket(GC_HERO_SKIN_SWITCH packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}
