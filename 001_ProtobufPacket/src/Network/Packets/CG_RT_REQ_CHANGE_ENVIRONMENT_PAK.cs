/*
 * Holds one CG_RT_REQ_CHANGE_ENVIRONMENT message that callers fill through data; GetMessageID
 * returns 439, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_RT_REQ_CHANGE_ENVIRONMENT_PAK: ProtoPacket
{
    ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT m_packet = new ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT();
	public ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 439;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT.SerializeToBytes( m_packet );
	}
}
