/*
 * Holds one CG_DRAWCARD_ROOM_SWITCH_CAPTAIN message for its whole lifetime; data hands out that
 * same instance to fill, GetMessageID gives 224, and GetPacketArray serializes it.
 */
using ProtobufPacket;

public class CG_DRAWCARD_ROOM_SWITCH_CAPTAIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN();
	public ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 224;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN.SerializeToBytes( m_packet );
	}
}
