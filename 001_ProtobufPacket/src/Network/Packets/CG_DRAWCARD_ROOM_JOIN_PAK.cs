/*
 * Holds one CG_DRAWCARD_ROOM_JOIN message created with the wrapper; fields set through data end up
 * in the bytes GetPacketArray returns, under message ID 220.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOM_JOIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_JOIN m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_JOIN();
	public ProtobufPacket.CG_DRAWCARD_ROOM_JOIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 220;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_JOIN.SerializeToBytes( m_packet );
	}
}
