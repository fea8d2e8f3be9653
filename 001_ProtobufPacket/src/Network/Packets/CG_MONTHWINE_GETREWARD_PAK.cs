/*
 * Wraps a single CG_MONTHWINE_GETREWARD message: callers fill it through data, and GetPacketArray
 * serializes that same instance under message ID 788.
 */
using ProtobufPacket;

public class CG_MONTHWINE_GETREWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MONTHWINE_GETREWARD m_packet = new ProtobufPacket.CG_MONTHWINE_GETREWARD();
	public ProtobufPacket.CG_MONTHWINE_GETREWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 788;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MONTHWINE_GETREWARD.SerializeToBytes( m_packet );
	}
}
