/*
 * Holds one CG_SHOP_EXCHANGE_ITEM message that callers fill through data; GetMessageID returns
 * 553, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SHOP_EXCHANGE_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_SHOP_EXCHANGE_ITEM m_packet = new ProtobufPacket.CG_SHOP_EXCHANGE_ITEM();
	public ProtobufPacket.CG_SHOP_EXCHANGE_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 553;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SHOP_EXCHANGE_ITEM.SerializeToBytes( m_packet );
	}
}
