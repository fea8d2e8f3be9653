/*
 * Wraps a single CG_REFRESH_GUILD_MEMBERS message: callers set fields through data, then
 * GetPacketArray serializes that same instance, tagged with message ID 371.
 */
using ProtobufPacket;

public class CG_REFRESH_GUILD_MEMBERS_PAK: ProtoPacket
{
    ProtobufPacket.CG_REFRESH_GUILD_MEMBERS m_packet = new ProtobufPacket.CG_REFRESH_GUILD_MEMBERS();
	public ProtobufPacket.CG_REFRESH_GUILD_MEMBERS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 371;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REFRESH_GUILD_MEMBERS.SerializeToBytes( m_packet );
	}
}
