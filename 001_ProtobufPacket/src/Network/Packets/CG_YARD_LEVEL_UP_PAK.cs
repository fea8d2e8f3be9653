/*
 * Wraps one CG_YARD_LEVEL_UP message: fields are set through data, GetMessageID returns 1850, and
 * GetPacketArray serializes whatever was set.
 */
using ProtobufPacket;

public class CG_YARD_LEVEL_UP_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_LEVEL_UP m_packet = new ProtobufPacket.CG_YARD_LEVEL_UP();
	public ProtobufPacket.CG_YARD_LEVEL_UP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1850;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_LEVEL_UP.SerializeToBytes( m_packet );
	}
}
