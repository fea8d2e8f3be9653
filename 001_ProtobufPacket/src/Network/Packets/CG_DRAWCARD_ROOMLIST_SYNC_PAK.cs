/*
 * Holds one CG_DRAWCARD_ROOMLIST_SYNC message created with the packet; callers fill it through
 * data, GetPacketArray serializes its current fields, and GetMessageID returns 232.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOMLIST_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC m_packet = new ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC();
	public ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 232;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC.SerializeToBytes( m_packet );
	}
}
