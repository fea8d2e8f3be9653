/// <summary>
/// Passes a defender sync packet to the player's defender data.
/// </summary>
public class GC_DEFENDER_SYNC_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_SYNC packet)
	{
		GameManager.PlayerDataPool.PlayerDefenderData.HandlePacket(packet);
	}
}
