/*
 * Owns one CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY message; data exposes it for filling, GetMessageID
 * reports 549, and GetPacketArray serializes its current field values.
 */
using ProtobufPacket;

public class CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY m_packet = new ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
	public ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 549;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY.SerializeToBytes( m_packet );
	}
}
