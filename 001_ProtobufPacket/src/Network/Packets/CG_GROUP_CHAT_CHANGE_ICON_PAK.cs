/*
 * Carries one CG_GROUP_CHAT_CHANGE_ICON message, filled through data, and returns it serialized
 * from GetPacketArray with the fixed ID 281.
 */
using ProtobufPacket;

public class CG_GROUP_CHAT_CHANGE_ICON_PAK: ProtoPacket
{
    ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON m_packet = new ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON();
	public ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 281;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON.SerializeToBytes( m_packet );
	}
}
