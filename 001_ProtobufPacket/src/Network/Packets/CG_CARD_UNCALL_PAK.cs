/*
 * Pairs id 385 with a CG_CARD_UNCALL payload; callers set fields via data before GetPacketArray
 * serializes it.
 */
using ProtobufPacket;

public class CG_CARD_UNCALL_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_UNCALL m_packet = new ProtobufPacket.CG_CARD_UNCALL();
	public ProtobufPacket.CG_CARD_UNCALL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 385;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_UNCALL.SerializeToBytes( m_packet );
	}
}
