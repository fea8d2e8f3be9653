/// <summary>
/// Passes a defender notice to the DefenderController when one exists.
/// </summary>
public class GC_DEFENDER_NOTICE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_NOTICE packet)
	{
		if (DefenderController.Instance != null)
			DefenderController.Instance.HandlePacket(packet);
	}
}
