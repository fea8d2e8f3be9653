/*
 * Wraps a single CG_REQ_STORY_LEVEL_AGAIN message: callers fill it through data, and
 * GetPacketArray serializes that same instance under message ID 427.
 */
using ProtobufPacket;

public class CG_REQ_STORY_LEVEL_AGAIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 427;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN.SerializeToBytes( m_packet );
	}
}
