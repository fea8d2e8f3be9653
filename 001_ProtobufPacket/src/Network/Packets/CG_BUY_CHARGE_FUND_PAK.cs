/*
 * Carries one CG_BUY_CHARGE_FUND message; data exposes it for filling, GetPacketArray serializes
 * its current fields, and the id is 123.
 */
using ProtobufPacket;

public class CG_BUY_CHARGE_FUND_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_CHARGE_FUND m_packet = new ProtobufPacket.CG_BUY_CHARGE_FUND();
	public ProtobufPacket.CG_BUY_CHARGE_FUND data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 123;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_CHARGE_FUND.SerializeToBytes( m_packet );
	}
}
