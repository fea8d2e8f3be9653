/*
 * Carries one CG_GUILD_BRIEF message, filled through data, and returns it serialized from
 * GetPacketArray with fixed ID 278.
 */
using ProtobufPacket;

public class CG_GUILD_BRIEF_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_BRIEF m_packet = new ProtobufPacket.CG_GUILD_BRIEF();
	public ProtobufPacket.CG_GUILD_BRIEF data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 278;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_BRIEF.SerializeToBytes( m_packet );
	}
}
