/*
 * Pairs message ID 237 with one CG_FAIR_LEAVE instance, which callers fill via data and
 * GetPacketArray turns into bytes.
 */
using ProtobufPacket;

public class CG_FAIR_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_LEAVE m_packet = new ProtobufPacket.CG_FAIR_LEAVE();
	public ProtobufPacket.CG_FAIR_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 237;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_LEAVE.SerializeToBytes( m_packet );
	}
}
