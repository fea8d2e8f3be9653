/*
 * Holds one CG_DRAWCARD_ROOM_KICK message created with the wrapper; fields set through data end up
 * in the bytes GetPacketArray returns, under message ID 221.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOM_KICK_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_KICK m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_KICK();
	public ProtobufPacket.CG_DRAWCARD_ROOM_KICK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 221;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_KICK.SerializeToBytes( m_packet );
	}
}
