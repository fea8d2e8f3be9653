/*
 * Keeps one CG_FULING_BURN message, created with the wrapper and exposed by data, and serializes
 * it on GetPacketArray under ID 245.
 */
using ProtobufPacket;

public class CG_FULING_BURN_PAK: ProtoPacket
{
    ProtobufPacket.CG_FULING_BURN m_packet = new ProtobufPacket.CG_FULING_BURN();
	public ProtobufPacket.CG_FULING_BURN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 245;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FULING_BURN.SerializeToBytes( m_packet );
	}
}
