/*
 * Wraps a CG_DRAWCARD_ROOM_CHANGEPOS message; data hands out that same instance, so GetPacketArray
 * serializes any fields set there, and the id is 214.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOM_CHANGEPOS_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS();
	public ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 214;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS.SerializeToBytes( m_packet );
	}
}
