/*
 * Keeps a CG_CARD_STORY_EVALUATE_LIKE message; data exposes that same instance, so GetPacketArray
 * serializes any fields set there, and the id is 133.
 */
using ProtobufPacket;

public class CG_CARD_STORY_EVALUATE_LIKE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE m_packet = new ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE();
	public ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 133;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE.SerializeToBytes( m_packet );
	}
}
