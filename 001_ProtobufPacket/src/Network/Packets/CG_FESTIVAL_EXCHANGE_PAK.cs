/*
 * Keeps one CG_FESTIVAL_EXCHANGE message, created with the wrapper and exposed by data, and
 * serializes it on GetPacketArray under ID 1046.
 */
using ProtobufPacket;

public class CG_FESTIVAL_EXCHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_FESTIVAL_EXCHANGE m_packet = new ProtobufPacket.CG_FESTIVAL_EXCHANGE();
	public ProtobufPacket.CG_FESTIVAL_EXCHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1046;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FESTIVAL_EXCHANGE.SerializeToBytes( m_packet );
	}
}
