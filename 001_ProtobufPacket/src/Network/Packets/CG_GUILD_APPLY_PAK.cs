/*
 * Carries one CG_GUILD_APPLY message, filled through data, and returns it serialized from
 * GetPacketArray with fixed ID 264.
 */
using ProtobufPacket;

public class CG_GUILD_APPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_APPLY m_packet = new ProtobufPacket.CG_GUILD_APPLY();
	public ProtobufPacket.CG_GUILD_APPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 264;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_APPLY.SerializeToBytes( m_packet );
	}
}
