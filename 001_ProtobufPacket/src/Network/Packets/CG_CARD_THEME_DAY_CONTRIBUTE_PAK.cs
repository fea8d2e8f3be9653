/*
 * Carries one CG_CARD_THEME_DAY_CONTRIBUTE message with the packet; data returns it for filling,
 * GetPacketArray serializes its current fields, and GetMessageID returns 1900.
 */
using ProtobufPacket;

public class CG_CARD_THEME_DAY_CONTRIBUTE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE m_packet = new ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE();
	public ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1900;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE.SerializeToBytes( m_packet );
	}
}
