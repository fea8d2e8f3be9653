/*
 * Holds one CG_CARD_SKIN_BUY message; fields set via data end up in GetPacketArray's bytes, and
 * GetMessageID returns 130.
 */
using ProtobufPacket;

public class CG_CARD_SKIN_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_SKIN_BUY m_packet = new ProtobufPacket.CG_CARD_SKIN_BUY();
	public ProtobufPacket.CG_CARD_SKIN_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 130;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_SKIN_BUY.SerializeToBytes( m_packet );
	}
}
