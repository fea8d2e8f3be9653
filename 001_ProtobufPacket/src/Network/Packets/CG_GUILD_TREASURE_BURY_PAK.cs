/*
 * Tags one CG_GUILD_TREASURE_BURY message with ID 272; callers set fields via data, and
 * GetPacketArray serializes that same instance.
 */
using ProtobufPacket;

public class CG_GUILD_TREASURE_BURY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_TREASURE_BURY m_packet = new ProtobufPacket.CG_GUILD_TREASURE_BURY();
	public ProtobufPacket.CG_GUILD_TREASURE_BURY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 272;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_TREASURE_BURY.SerializeToBytes( m_packet );
	}
}
