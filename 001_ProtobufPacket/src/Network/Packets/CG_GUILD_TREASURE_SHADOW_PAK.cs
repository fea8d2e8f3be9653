/*
 * Tags one CG_GUILD_TREASURE_SHADOW message with ID 275; callers set fields via data, and
 * GetPacketArray serializes that same instance.
 */
using ProtobufPacket;

public class CG_GUILD_TREASURE_SHADOW_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_TREASURE_SHADOW m_packet = new ProtobufPacket.CG_GUILD_TREASURE_SHADOW();
	public ProtobufPacket.CG_GUILD_TREASURE_SHADOW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 275;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_TREASURE_SHADOW.SerializeToBytes( m_packet );
	}
}
