/*
 * Wraps one CG_RECHARGE_CARD_AWARD message: changes made through data show up in the bytes
 * GetPacketArray returns, sent under message ID 367.
 */
using ProtobufPacket;

public class CG_RECHARGE_CARD_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_RECHARGE_CARD_AWARD m_packet = new ProtobufPacket.CG_RECHARGE_CARD_AWARD();
	public ProtobufPacket.CG_RECHARGE_CARD_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 367;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECHARGE_CARD_AWARD.SerializeToBytes( m_packet );
	}
}
