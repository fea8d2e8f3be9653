/*
 * Holds one CG_TEAM_JOIN message filled through data; GetMessageID returns 491, and GetPacketArray
 * serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_JOIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_JOIN m_packet = new ProtobufPacket.CG_TEAM_JOIN();
	public ProtobufPacket.CG_TEAM_JOIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 491;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_JOIN.SerializeToBytes( m_packet );
	}
}
