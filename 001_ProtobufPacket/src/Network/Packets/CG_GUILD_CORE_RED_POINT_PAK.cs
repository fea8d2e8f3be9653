/*
 * Owns one CG_GUILD_CORE_RED_POINT message; data exposes it for filling, GetMessageID reports
 * 1054, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_GUILD_CORE_RED_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CORE_RED_POINT m_packet = new ProtobufPacket.CG_GUILD_CORE_RED_POINT();
	public ProtobufPacket.CG_GUILD_CORE_RED_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1054;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CORE_RED_POINT.SerializeToBytes( m_packet );
	}
}
