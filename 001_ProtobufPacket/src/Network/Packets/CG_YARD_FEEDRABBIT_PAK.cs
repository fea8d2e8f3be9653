/*
 * Wraps one CG_YARD_FEEDRABBIT message: callers fill it through data, GetMessageID returns 560,
 * and GetPacketArray serializes it to bytes.
 */
using ProtobufPacket;

public class CG_YARD_FEEDRABBIT_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_FEEDRABBIT m_packet = new ProtobufPacket.CG_YARD_FEEDRABBIT();
	public ProtobufPacket.CG_YARD_FEEDRABBIT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 560;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_FEEDRABBIT.SerializeToBytes( m_packet );
	}
}
