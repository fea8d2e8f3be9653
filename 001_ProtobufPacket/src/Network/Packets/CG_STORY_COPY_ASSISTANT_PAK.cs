/*
 * Holds one CG_STORY_COPY_ASSISTANT message that callers fill through data; GetMessageID returns
 * 551, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_STORY_COPY_ASSISTANT_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_COPY_ASSISTANT m_packet = new ProtobufPacket.CG_STORY_COPY_ASSISTANT();
	public ProtobufPacket.CG_STORY_COPY_ASSISTANT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 551;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_COPY_ASSISTANT.SerializeToBytes( m_packet );
	}
}
