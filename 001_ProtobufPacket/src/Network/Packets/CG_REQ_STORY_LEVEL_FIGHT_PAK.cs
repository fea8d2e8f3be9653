/*
 * Wraps one CG_REQ_STORY_LEVEL_FIGHT message: fields set through data are exactly what
 * GetPacketArray serializes, and GetMessageID tags the resulting packet with 1854.
 */
using ProtobufPacket;

public class CG_REQ_STORY_LEVEL_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1854;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT.SerializeToBytes( m_packet );
	}
}
