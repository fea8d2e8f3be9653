/*
 * Passes a theme-day contribution sync directly to the player's CardThemeData.
 */
using ProtobufPacket;

public class GC_SYNC_CARD_THEME_DAY_CONTRIBUTE_Handler
{
	public static void ReceivePacket(GC_SYNC_CARD_THEME_DAY_CONTRIBUTE packet)
	{
		GameManager.PlayerDataPool.CardThemeData.HandlePacket(packet);
	}
}
