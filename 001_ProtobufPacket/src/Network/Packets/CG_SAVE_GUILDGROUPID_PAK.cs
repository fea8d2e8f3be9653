/*
 * Holds one CG_SAVE_GUILDGROUPID message that callers fill through data; GetMessageID returns 442,
 * and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SAVE_GUILDGROUPID_PAK: ProtoPacket
{
    ProtobufPacket.CG_SAVE_GUILDGROUPID m_packet = new ProtobufPacket.CG_SAVE_GUILDGROUPID();
	public ProtobufPacket.CG_SAVE_GUILDGROUPID data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 442;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SAVE_GUILDGROUPID.SerializeToBytes( m_packet );
	}
}
