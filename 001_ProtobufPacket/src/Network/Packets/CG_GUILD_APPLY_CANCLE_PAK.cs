/*
 * Carries one CG_GUILD_APPLY_CANCLE message, filled through data, and returns it serialized from
 * GetPacketArray with the fixed ID 263.
 */
using ProtobufPacket;

public class CG_GUILD_APPLY_CANCLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_APPLY_CANCLE m_packet = new ProtobufPacket.CG_GUILD_APPLY_CANCLE();
	public ProtobufPacket.CG_GUILD_APPLY_CANCLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 263;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_APPLY_CANCLE.SerializeToBytes( m_packet );
	}
}
