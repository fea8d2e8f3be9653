/*
 * Wraps a single CG_DYE_CHANGE_COLOR message under ID 227; edits made through data change the
 * output, because GetPacketArray serializes the same instance.
 */
using ProtobufPacket;

public class CG_DYE_CHANGE_COLOR_PAK: ProtoPacket
{
    ProtobufPacket.CG_DYE_CHANGE_COLOR m_packet = new ProtobufPacket.CG_DYE_CHANGE_COLOR();
	public ProtobufPacket.CG_DYE_CHANGE_COLOR data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 227;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DYE_CHANGE_COLOR.SerializeToBytes( m_packet );
	}
}
