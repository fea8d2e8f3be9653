/*
 * Owns one CG_GUILD_CONTRIBUTE_AWARD_TODAY message; data exposes it for filling, GetMessageID
 * reports 547, and GetPacketArray serializes its current field values.
 */
using ProtobufPacket;

public class CG_GUILD_CONTRIBUTE_AWARD_TODAY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY m_packet = new ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY();
	public ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 547;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY.SerializeToBytes( m_packet );
	}
}
