/*
 * Wraps one CG_REQ_GUILD_RANK message: callers fill it through data, and GetPacketArray serializes
 * that same instance under message ID 770.
 */
using ProtobufPacket;

public class CG_REQ_GUILD_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILD_RANK m_packet = new ProtobufPacket.CG_REQ_GUILD_RANK();
	public ProtobufPacket.CG_REQ_GUILD_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 770;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILD_RANK.SerializeToBytes( m_packet );
	}
}
