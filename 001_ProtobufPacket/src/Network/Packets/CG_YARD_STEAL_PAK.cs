/*
 * Wraps one CG_YARD_STEAL message: callers fill it through data, GetMessageID returns 1851, and
 * GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_YARD_STEAL_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_STEAL m_packet = new ProtobufPacket.CG_YARD_STEAL();
	public ProtobufPacket.CG_YARD_STEAL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1851;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_STEAL.SerializeToBytes( m_packet );
	}
}
