/*
 * Holds one CG_TEAM_LIST message filled through data; GetMessageID returns 185, and GetPacketArray
 * serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_LIST_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_LIST m_packet = new ProtobufPacket.CG_TEAM_LIST();
	public ProtobufPacket.CG_TEAM_LIST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 185;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_LIST.SerializeToBytes( m_packet );
	}
}
