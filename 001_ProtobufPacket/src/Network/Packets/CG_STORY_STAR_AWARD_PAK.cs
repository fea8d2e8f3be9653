/*
 * Holds one CG_STORY_STAR_AWARD message that callers fill through data; GetMessageID returns 584,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_STORY_STAR_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_STAR_AWARD m_packet = new ProtobufPacket.CG_STORY_STAR_AWARD();
	public ProtobufPacket.CG_STORY_STAR_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 584;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_STAR_AWARD.SerializeToBytes( m_packet );
	}
}
