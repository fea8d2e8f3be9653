/*
 * Holds a CG_BUY_GUILD_SHOP_ITEM message created with the packet; set fields via data,
 * GetPacketArray serializes them, and GetMessageID returns 588.
 */
using ProtobufPacket;

public class CG_BUY_GUILD_SHOP_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM m_packet = new ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM();
	public ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 588;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM.SerializeToBytes( m_packet );
	}
}
