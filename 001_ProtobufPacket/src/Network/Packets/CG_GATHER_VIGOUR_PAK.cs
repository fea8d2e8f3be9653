/*
 * Keeps one CG_GATHER_VIGOUR message, created with the wrapper and exposed by data, and serializes
 * it on GetPacketArray under ID 247.
 */
using ProtobufPacket;

public class CG_GATHER_VIGOUR_PAK: ProtoPacket
{
    ProtobufPacket.CG_GATHER_VIGOUR m_packet = new ProtobufPacket.CG_GATHER_VIGOUR();
	public ProtobufPacket.CG_GATHER_VIGOUR data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 247;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GATHER_VIGOUR.SerializeToBytes( m_packet );
	}
}
