/*
 * Holds one CG_USE_QUARTZ_SCHEME message that callers fill through data; GetMessageID returns 533,
 * and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_USE_QUARTZ_SCHEME_PAK: ProtoPacket
{
    ProtobufPacket.CG_USE_QUARTZ_SCHEME m_packet = new ProtobufPacket.CG_USE_QUARTZ_SCHEME();
	public ProtobufPacket.CG_USE_QUARTZ_SCHEME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 533;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_USE_QUARTZ_SCHEME.SerializeToBytes( m_packet );
	}
}
