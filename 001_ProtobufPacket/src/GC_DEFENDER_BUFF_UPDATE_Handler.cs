/// <summary>
/// Passes a defender buff update to the defender room data.
/// </summary>
public class GC_DEFENDER_BUFF_UPDATE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_BUFF_UPDATE packet)
	{
		GameManager.PlayerDataPool.DefenderRoomInfo.HandlePacket(packet);
	}
}
