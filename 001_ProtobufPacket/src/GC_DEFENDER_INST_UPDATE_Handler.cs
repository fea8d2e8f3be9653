/// <summary>
/// Passes a defender instance update to the defender room data.
/// </summary>
public class GC_DEFENDER_INST_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_INST_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);
	}
}
