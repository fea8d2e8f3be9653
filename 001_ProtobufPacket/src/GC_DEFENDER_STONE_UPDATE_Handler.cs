/// <summary>
/// Passes a defender stone update to the defender room data.
/// </summary>
public class GC_DEFENDER_STONE_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_STONE_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);
	}
}
