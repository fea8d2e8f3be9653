/*
 * Holds one CG_TEAM_CHANGELEADER message that callers fill through data; GetMessageID returns 484,
 * and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_CHANGELEADER_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_CHANGELEADER m_packet = new ProtobufPacket.CG_TEAM_CHANGELEADER();
	public ProtobufPacket.CG_TEAM_CHANGELEADER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 484;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_CHANGELEADER.SerializeToBytes( m_packet );
	}
}
