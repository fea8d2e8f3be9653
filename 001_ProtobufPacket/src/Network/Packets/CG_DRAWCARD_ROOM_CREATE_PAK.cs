/*
 * Keeps one CG_DRAWCARD_ROOM_CREATE message for the packet's lifetime; set it via data,
 * GetPacketArray serializes it, and GetMessageID returns 1867.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOM_CREATE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_CREATE m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_CREATE();
	public ProtobufPacket.CG_DRAWCARD_ROOM_CREATE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1867;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_CREATE.SerializeToBytes( m_packet );
	}
}
