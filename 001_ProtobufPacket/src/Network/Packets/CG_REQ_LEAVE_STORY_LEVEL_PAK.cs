/*
 * Wraps one CG_REQ_LEAVE_STORY_LEVEL message: fields set through data are what GetPacketArray
 * serializes, and GetMessageID tags the resulting packet with 199.
 */
using ProtobufPacket;

public class CG_REQ_LEAVE_STORY_LEVEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL m_packet = new ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL();
	public ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 199;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL.SerializeToBytes( m_packet );
	}
}
