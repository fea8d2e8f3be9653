/*
 * Binds ID 251 to one CG_GET_DONATION message; whatever is set on it through data is what
 * GetPacketArray serializes.
 */
using ProtobufPacket;

public class CG_GET_DONATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_DONATION m_packet = new ProtobufPacket.CG_GET_DONATION();
	public ProtobufPacket.CG_GET_DONATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 251;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_DONATION.SerializeToBytes( m_packet );
	}
}
