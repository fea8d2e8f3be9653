/*
 * Syncs hero data from the packet, then calls UpdatePreUnLockFunc after the hero update. Nothing
 * happens when hero data is missing.
 */
using ProtobufPacket;

public class GC_HERO_SYNC_Handler
{
	public static void ReceivePacket(GC_HERO_SYNC packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
			GameManager.PlayerDataPool.UpdatePreUnLockFunc();
		}
	}
}
