/*
 * Wraps one CG_CRAFT_CARD message; set it through data, GetPacketArray serializes it, and
 * GetMessageID returns 190.
 */
using ProtobufPacket;

public class CG_CRAFT_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CRAFT_CARD m_packet = new ProtobufPacket.CG_CRAFT_CARD();
	public ProtobufPacket.CG_CRAFT_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 190;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CRAFT_CARD.SerializeToBytes( m_packet );
	}
}
