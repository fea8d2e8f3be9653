/*
 * Wraps one CG_CARD_STORY_EVALUATE_ADD message created with the packet; set it through data, then
 * GetPacketArray serializes it, with GetMessageID returning 132.
 */
using ProtobufPacket;

public class CG_CARD_STORY_EVALUATE_ADD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD m_packet = new ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD();
	public ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 132;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD.SerializeToBytes( m_packet );
	}
}
