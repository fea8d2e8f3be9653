/*
 * Holds one CG_TEAM_INVITE message filled through data; GetMessageID returns 489, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_INVITE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_INVITE m_packet = new ProtobufPacket.CG_TEAM_INVITE();
	public ProtobufPacket.CG_TEAM_INVITE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 489;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_INVITE.SerializeToBytes( m_packet );
	}
}
