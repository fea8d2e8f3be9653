/*
 * Holds one CG_SYNC_CELEBRATION message that callers fill through data; GetMessageID returns 983,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SYNC_CELEBRATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_CELEBRATION m_packet = new ProtobufPacket.CG_SYNC_CELEBRATION();
	public ProtobufPacket.CG_SYNC_CELEBRATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 983;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_CELEBRATION.SerializeToBytes( m_packet );
	}
}
