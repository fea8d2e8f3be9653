/*
 * Holds one CG_SOCIALSPACE_FLOWERSEND message that callers fill through data; GetMessageID returns
 * 503, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_SOCIALSPACE_FLOWERSEND_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND m_packet = new ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND();
	public ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 503;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND.SerializeToBytes( m_packet );
	}
}
