/*
 * Holds a single CG_REQ_STORY_LEVEL_QUARTZ_SET created with the wrapper; data returns it by
 * reference, GetMessageID reports 668, and GetPacketArray serializes whatever fields it currently
 * holds.
 */
using ProtobufPacket;

public class CG_REQ_STORY_LEVEL_QUARTZ_SET_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 668;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET.SerializeToBytes( m_packet );
	}
}
