/*
 * Holds one CG_CARD_STORY_EVALUATE_REQ message built at construction; callers fill it via data,
 * GetPacketArray serializes it, and GetMessageID returns 134.
 */
using ProtobufPacket;

public class CG_CARD_STORY_EVALUATE_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ m_packet = new ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ();
	public ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 134;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ.SerializeToBytes( m_packet );
	}
}
