/*
 * Sends under ID 316 the single CG_HIRE_THEME_DAY_CARD message it creates; data returns that
 * instance, and GetPacketArray serializes it as filled.
 */
using ProtobufPacket;

public class CG_HIRE_THEME_DAY_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_HIRE_THEME_DAY_CARD m_packet = new ProtobufPacket.CG_HIRE_THEME_DAY_CARD();
	public ProtobufPacket.CG_HIRE_THEME_DAY_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 316;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HIRE_THEME_DAY_CARD.SerializeToBytes( m_packet );
	}
}
