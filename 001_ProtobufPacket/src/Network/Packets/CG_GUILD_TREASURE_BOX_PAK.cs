/*
 * Tags one CG_GUILD_TREASURE_BOX message with ID 1076; callers set fields via data, and
 * GetPacketArray serializes that same instance.
 */
using ProtobufPacket;

public class CG_GUILD_TREASURE_BOX_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_TREASURE_BOX m_packet = new ProtobufPacket.CG_GUILD_TREASURE_BOX();
	public ProtobufPacket.CG_GUILD_TREASURE_BOX data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1076;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_TREASURE_BOX.SerializeToBytes( m_packet );
	}
}
