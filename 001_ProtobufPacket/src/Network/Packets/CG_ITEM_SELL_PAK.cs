/*
 * Holds a CG_ITEM_SELL message made with the wrapper, reports ID 330, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_ITEM_SELL_PAK: ProtoPacket
{
    ProtobufPacket.CG_ITEM_SELL m_packet = new ProtobufPacket.CG_ITEM_SELL();
	public ProtobufPacket.CG_ITEM_SELL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 330;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ITEM_SELL.SerializeToBytes( m_packet );
	}
}
