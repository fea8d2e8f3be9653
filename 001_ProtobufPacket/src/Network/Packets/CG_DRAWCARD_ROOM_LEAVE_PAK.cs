/*
 * Holds one CG_DRAWCARD_ROOM_LEAVE message created with the wrapper; fields set through data end
 * up in the bytes GetPacketArray returns, under message ID 223.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOM_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE();
	public ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 223;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE.SerializeToBytes( m_packet );
	}
}
