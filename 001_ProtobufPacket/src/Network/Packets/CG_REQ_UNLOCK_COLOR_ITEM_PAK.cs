/*
 * Holds one CG_REQ_UNLOCK_COLOR_ITEM message that callers fill through data; GetMessageID returns
 * 437, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_REQ_UNLOCK_COLOR_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM m_packet = new ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM();
	public ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 437;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM.SerializeToBytes( m_packet );
	}
}
