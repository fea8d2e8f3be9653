/*
 * Wraps one CG_REQ_MARK_STORY_LEVEL_TV_PLAYED message: callers set fields through data, then
 * GetPacketArray serializes that same instance, which GetMessageID identifies as message 420.
 */
using ProtobufPacket;

public class CG_REQ_MARK_STORY_LEVEL_TV_PLAYED_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED m_packet = new ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED();
	public ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 420;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED.SerializeToBytes( m_packet );
	}
}
