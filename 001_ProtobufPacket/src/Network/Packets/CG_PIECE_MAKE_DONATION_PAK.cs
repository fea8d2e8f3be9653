/*
 * Wraps one CG_PIECE_MAKE_DONATION message: fields set through data are what GetPacketArray
 * serializes, and GetMessageID tags the result with 581.
 */
using ProtobufPacket;

public class CG_PIECE_MAKE_DONATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_PIECE_MAKE_DONATION m_packet = new ProtobufPacket.CG_PIECE_MAKE_DONATION();
	public ProtobufPacket.CG_PIECE_MAKE_DONATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 581;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PIECE_MAKE_DONATION.SerializeToBytes( m_packet );
	}
}
