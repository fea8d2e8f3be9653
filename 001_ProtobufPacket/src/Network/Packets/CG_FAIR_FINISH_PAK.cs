/*
 * Pairs message ID 732 with one CG_FAIR_FINISH instance, which callers fill via data and
 * GetPacketArray turns into bytes.
 */
using ProtobufPacket;

public class CG_FAIR_FINISH_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_FINISH m_packet = new ProtobufPacket.CG_FAIR_FINISH();
	public ProtobufPacket.CG_FAIR_FINISH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 732;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_FINISH.SerializeToBytes( m_packet );
	}
}
