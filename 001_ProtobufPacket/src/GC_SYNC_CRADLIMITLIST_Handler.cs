/*
 * Replaces CardLimitList when player data exists and the packet carries that field.
 */
using ProtobufPacket;

public class GC_SYNC_CRADLIMITLIST_Handler
{
	public static void ReceivePacket(GC_SYNC_CRADLIMITLIST packet)
	{
		if (GameManager.PlayerDataPool != null && packet.has_CardLimitList)
		{
			GameManager.PlayerDataPool.CardLimitList = packet.CardLimitList;
		}
	}
}
