/*
 * Wraps one CG_RELAXANIM_WITHCARD message: callers fill it through data, and GetPacketArray
 * serializes that same instance under message ID 567.
 */
using ProtobufPacket;

public class CG_RELAXANIM_WITHCARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_RELAXANIM_WITHCARD m_packet = new ProtobufPacket.CG_RELAXANIM_WITHCARD();
	public ProtobufPacket.CG_RELAXANIM_WITHCARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 567;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RELAXANIM_WITHCARD.SerializeToBytes( m_packet );
	}
}
