/*
 * Tags one CG_GUILD_SET_QUICK_JOIN message with ID 269; callers set fields via data, and
 * GetPacketArray serializes that same instance.
 */
using ProtobufPacket;

public class CG_GUILD_SET_QUICK_JOIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_SET_QUICK_JOIN m_packet = new ProtobufPacket.CG_GUILD_SET_QUICK_JOIN();
	public ProtobufPacket.CG_GUILD_SET_QUICK_JOIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 269;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_SET_QUICK_JOIN.SerializeToBytes( m_packet );
	}
}
