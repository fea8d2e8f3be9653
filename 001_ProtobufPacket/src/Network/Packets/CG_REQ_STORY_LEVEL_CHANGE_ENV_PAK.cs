/*
 * Holds one CG_REQ_STORY_LEVEL_CHANGE_ENV instance for the wrapper's lifetime; data exposes the
 * live object for editing, GetMessageID gives 429, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_REQ_STORY_LEVEL_CHANGE_ENV_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 429;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV.SerializeToBytes( m_packet );
	}
}
