/*
 * Wraps a CG_CARD_PREDESTINED_LOVE message built at construction; data hands out that instance,
 * GetPacketArray serializes it, and GetMessageID returns 389.
 */
using ProtobufPacket;

public class CG_CARD_PREDESTINED_LOVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_PREDESTINED_LOVE m_packet = new ProtobufPacket.CG_CARD_PREDESTINED_LOVE();
	public ProtobufPacket.CG_CARD_PREDESTINED_LOVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 389;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_PREDESTINED_LOVE.SerializeToBytes( m_packet );
	}
}
