/*
 * Owns one CG_GUILD_INVITE_REPLY message; data exposes it for filling, GetMessageID reports 657,
 * and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_GUILD_INVITE_REPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_INVITE_REPLY m_packet = new ProtobufPacket.CG_GUILD_INVITE_REPLY();
	public ProtobufPacket.CG_GUILD_INVITE_REPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 657;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_INVITE_REPLY.SerializeToBytes( m_packet );
	}
}
