/// <summary>
/// Passes a defender member update to the defender room data.
/// </summary>
public class GC_DEFENDER_MEMBER_UPDATE_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_MEMBER_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);
	}
}
