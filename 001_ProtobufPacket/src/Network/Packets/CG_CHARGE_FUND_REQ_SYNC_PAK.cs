/*
 * Carries a CG_CHARGE_FUND_REQ_SYNC message built at construction; data returns that instance,
 * GetPacketArray serializes its current fields, and the id is 179.
 */
using ProtobufPacket;

public class CG_CHARGE_FUND_REQ_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC m_packet = new ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC();
	public ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 179;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC.SerializeToBytes( m_packet );
	}
}
