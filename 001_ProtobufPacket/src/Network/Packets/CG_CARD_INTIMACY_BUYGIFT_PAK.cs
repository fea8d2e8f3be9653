/*
 * Carries one CG_CARD_INTIMACY_BUYGIFT message; callers fill it through data before GetPacketArray
 * serializes it, and GetMessageID returns 129.
 */
using ProtobufPacket;

public class CG_CARD_INTIMACY_BUYGIFT_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT m_packet = new ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT();
	public ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 129;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT.SerializeToBytes( m_packet );
	}
}
