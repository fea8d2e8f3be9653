/*
 * Pairs message ID 1039 with one CG_FAIR_RANK instance, which callers fill via data and
 * GetPacketArray turns into bytes.
 */
using ProtobufPacket;

public class CG_FAIR_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_RANK m_packet = new ProtobufPacket.CG_FAIR_RANK();
	public ProtobufPacket.CG_FAIR_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1039;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_RANK.SerializeToBytes( m_packet );
	}
}
