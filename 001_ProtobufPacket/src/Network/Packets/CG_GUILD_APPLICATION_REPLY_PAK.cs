/*
 * Carries one CG_GUILD_APPLICATION_REPLY message, filled through data, and returns it serialized
 * from GetPacketArray with the fixed ID 262.
 */
using ProtobufPacket;

public class CG_GUILD_APPLICATION_REPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_APPLICATION_REPLY m_packet = new ProtobufPacket.CG_GUILD_APPLICATION_REPLY();
	public ProtobufPacket.CG_GUILD_APPLICATION_REPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 262;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_APPLICATION_REPLY.SerializeToBytes( m_packet );
	}
}
