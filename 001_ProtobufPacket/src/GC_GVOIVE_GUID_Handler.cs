/*
 * When the packet carries a voice room guid, logs it and stores its string form in
 * GCloudVoiceController.m_GVoiceRoomNum. Without a guid, the stored value is left unchanged.
 */
using ProtobufPacket;

public class GC_GVOIVE_GUID_Handler
{
	public static void ReceivePacket(GC_GVOIVE_GUID packet)
	{
		if (packet.has_gvoiceRoomGuid)
		{
			LogModule.DebugLog("GCloudVoiceController.m_GVoiceRoomNum  :" + packet.gvoiceRoomGuid.ToString(), true);
			GCloudVoiceController.m_GVoiceRoomNum = packet.gvoiceRoomGuid.ToString();
		}
	}
}
