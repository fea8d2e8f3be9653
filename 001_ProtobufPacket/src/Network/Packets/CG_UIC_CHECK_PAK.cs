/*
 * Holds one CG_UIC_CHECK message filled through data; GetMessageID returns 520, and GetPacketArray
 * serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_UIC_CHECK_PAK: ProtoPacket
{
    ProtobufPacket.CG_UIC_CHECK m_packet = new ProtobufPacket.CG_UIC_CHECK();
	public ProtobufPacket.CG_UIC_CHECK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 520;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UIC_CHECK.SerializeToBytes( m_packet );
	}
}
