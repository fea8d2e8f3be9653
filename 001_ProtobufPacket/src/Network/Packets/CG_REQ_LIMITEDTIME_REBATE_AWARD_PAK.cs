/*
 * Holds one CG_REQ_LIMITEDTIME_REBATE_AWARD instance for the wrapper's lifetime; data returns it
 * by reference, GetMessageID reports 414, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_REQ_LIMITEDTIME_REBATE_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD m_packet = new ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD();
	public ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 414;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD.SerializeToBytes( m_packet );
	}
}
