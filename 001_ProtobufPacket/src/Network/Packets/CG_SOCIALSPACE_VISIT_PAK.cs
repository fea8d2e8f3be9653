/*
 * Holds one CG_SOCIALSPACE_VISIT message that callers fill through data; GetMessageID returns 499,
 * and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOCIALSPACE_VISIT_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_VISIT m_packet = new ProtobufPacket.CG_SOCIALSPACE_VISIT();
	public ProtobufPacket.CG_SOCIALSPACE_VISIT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 499;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_VISIT.SerializeToBytes( m_packet );
	}
}
