/*
 * Binds ID 254 to one CG_GIVE_DRAW_CARD_ITEM message; whatever is set on it through data is what
 * GetPacketArray serializes.
 */
using ProtobufPacket;

public class CG_GIVE_DRAW_CARD_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM m_packet = new ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM();
	public ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 254;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM.SerializeToBytes( m_packet );
	}
}
