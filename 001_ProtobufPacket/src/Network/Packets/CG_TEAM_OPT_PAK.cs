/*
 * Holds one CG_TEAM_OPT message filled through data; GetMessageID returns 498, and GetPacketArray
 * serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_OPT_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_OPT m_packet = new ProtobufPacket.CG_TEAM_OPT();
	public ProtobufPacket.CG_TEAM_OPT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 498;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_OPT.SerializeToBytes( m_packet );
	}
}
