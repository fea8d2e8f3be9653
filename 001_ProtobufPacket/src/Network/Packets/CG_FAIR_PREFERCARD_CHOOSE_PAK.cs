/*
 * Pairs message ID 239 with one CG_FAIR_PREFERCARD_CHOOSE instance, which callers fill via data
 * and GetPacketArray serializes into the bytes it returns.
 */
using ProtobufPacket;

public class CG_FAIR_PREFERCARD_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE m_packet = new ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE();
	public ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 239;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE.SerializeToBytes( m_packet );
	}
}
