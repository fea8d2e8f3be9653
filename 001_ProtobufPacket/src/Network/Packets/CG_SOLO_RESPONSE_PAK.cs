/*
 * Holds one CG_SOLO_RESPONSE message that callers fill through data; GetMessageID returns 458, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SOLO_RESPONSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_RESPONSE m_packet = new ProtobufPacket.CG_SOLO_RESPONSE();
	public ProtobufPacket.CG_SOLO_RESPONSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 458;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_RESPONSE.SerializeToBytes( m_packet );
	}
}
