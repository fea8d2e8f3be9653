/*
 * Wraps one CG_CARD_BABY message; fill it through data, GetPacketArray serializes it, and
 * GetMessageID returns 128.
 */
using ProtobufPacket;

public class CG_CARD_BABY_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_BABY m_packet = new ProtobufPacket.CG_CARD_BABY();
	public ProtobufPacket.CG_CARD_BABY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 128;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_BABY.SerializeToBytes( m_packet );
	}
}
