/*
 * Owns one CG_GUILD_CONTRIBUTE message; data exposes it for filling, GetMessageID reports 711, and
 * GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_GUILD_CONTRIBUTE_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CONTRIBUTE m_packet = new ProtobufPacket.CG_GUILD_CONTRIBUTE();
	public ProtobufPacket.CG_GUILD_CONTRIBUTE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 711;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CONTRIBUTE.SerializeToBytes( m_packet );
	}
}
