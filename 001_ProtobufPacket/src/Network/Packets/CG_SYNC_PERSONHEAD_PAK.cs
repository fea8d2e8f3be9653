/*
 * Holds one CG_SYNC_PERSONHEAD message that callers fill through data; GetMessageID returns 273,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SYNC_PERSONHEAD_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_PERSONHEAD m_packet = new ProtobufPacket.CG_SYNC_PERSONHEAD();
	public ProtobufPacket.CG_SYNC_PERSONHEAD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 273;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_PERSONHEAD.SerializeToBytes( m_packet );
	}
}
