/*
 * Keeps one CG_GET_CHARGE_FUND message, created with the wrapper and exposed by data, and
 * serializes it on GetPacketArray under ID 529.
 */
using ProtobufPacket;

public class CG_GET_CHARGE_FUND_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_CHARGE_FUND m_packet = new ProtobufPacket.CG_GET_CHARGE_FUND();
	public ProtobufPacket.CG_GET_CHARGE_FUND data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 529;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_CHARGE_FUND.SerializeToBytes( m_packet );
	}
}
