/*
 * Wraps a single CG_REQ_CHANGENAME message: callers fill it through data, and GetPacketArray
 * serializes that same instance under message ID 369.
 */
using ProtobufPacket;

public class CG_REQ_CHANGENAME_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_CHANGENAME m_packet = new ProtobufPacket.CG_REQ_CHANGENAME();
	public ProtobufPacket.CG_REQ_CHANGENAME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 369;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_CHANGENAME.SerializeToBytes( m_packet );
	}
}
