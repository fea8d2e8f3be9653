/*
 * Wraps a CG_CARD_STORY_UNLOCK message; edits through data reach the bytes GetPacketArray returns,
 * and GetMessageID always reports 135.
 */
using ProtobufPacket;

public class CG_CARD_STORY_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_UNLOCK m_packet = new ProtobufPacket.CG_CARD_STORY_UNLOCK();
	public ProtobufPacket.CG_CARD_STORY_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 135;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_UNLOCK.SerializeToBytes( m_packet );
	}
}
