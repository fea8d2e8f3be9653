/*
 * Owns one CG_GUILD_CORE_GET_GOLD message; data exposes it for filling, GetMessageID reports 265,
 * and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_GUILD_CORE_GET_GOLD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CORE_GET_GOLD m_packet = new ProtobufPacket.CG_GUILD_CORE_GET_GOLD();
	public ProtobufPacket.CG_GUILD_CORE_GET_GOLD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 265;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CORE_GET_GOLD.SerializeToBytes( m_packet );
	}
}
