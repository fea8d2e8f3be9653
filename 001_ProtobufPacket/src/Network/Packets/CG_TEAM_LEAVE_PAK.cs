/*
 * Holds one CG_TEAM_LEAVE message filled through data; GetMessageID returns 496, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_LEAVE m_packet = new ProtobufPacket.CG_TEAM_LEAVE();
	public ProtobufPacket.CG_TEAM_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 496;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_LEAVE.SerializeToBytes( m_packet );
	}
}
