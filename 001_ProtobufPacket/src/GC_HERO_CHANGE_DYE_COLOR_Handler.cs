/*
 * Passes the dye color change to player hero data when that data exists.
 */
using ProtobufPacket;

public class GC_HERO_CHANGE_DYE_COLOR_Handler
{
	public static void ReceivePacket(GC_HERO_CHANGE_DYE_COLOR packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}
