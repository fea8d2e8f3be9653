/*
 * Wraps a single CG_QUARTZ_UNTHROW message: callers fill it through data, and GetPacketArray
 * serializes that same instance under message ID 354.
 */
using ProtobufPacket;

public class CG_QUARTZ_UNTHROW_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_UNTHROW m_packet = new ProtobufPacket.CG_QUARTZ_UNTHROW();
	public ProtobufPacket.CG_QUARTZ_UNTHROW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 354;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_UNTHROW.SerializeToBytes( m_packet );
	}
}
