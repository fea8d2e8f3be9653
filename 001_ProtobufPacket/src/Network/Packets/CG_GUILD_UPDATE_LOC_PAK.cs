/*
 * Tags one CG_GUILD_UPDATE_LOC message with ID 277; callers set fields via data, and
 * GetPacketArray serializes that instance.
 */
using ProtobufPacket;

public class CG_GUILD_UPDATE_LOC_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_UPDATE_LOC m_packet = new ProtobufPacket.CG_GUILD_UPDATE_LOC();
	public ProtobufPacket.CG_GUILD_UPDATE_LOC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 277;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_UPDATE_LOC.SerializeToBytes( m_packet );
	}
}
