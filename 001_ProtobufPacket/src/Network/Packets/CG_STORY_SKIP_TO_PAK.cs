/*
 * Holds one CG_STORY_SKIP_TO message that callers fill through data; GetMessageID returns 472, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_STORY_SKIP_TO_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_SKIP_TO m_packet = new ProtobufPacket.CG_STORY_SKIP_TO();
	public ProtobufPacket.CG_STORY_SKIP_TO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 472;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_SKIP_TO.SerializeToBytes( m_packet );
	}
}
