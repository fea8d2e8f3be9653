/// <summary>
/// Passes a defender room update to the defender room data.
/// </summary>
public class GC_DEFENDER_ROOM_UPDATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_ROOM_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);
	}
}
