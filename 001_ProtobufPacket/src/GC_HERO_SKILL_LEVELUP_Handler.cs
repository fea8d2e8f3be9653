/*
 * Passes the skill level-up packet to player hero data when it exists.
 */
using ProtobufPacket;

public class GC_HERO_SKILL_LEVELUP_Handler
{
	public static void ReceivePacket(GC_HERO_SKILL_LEVELUP packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}
