/*
 * Wraps one CG_RELAXANIM_INVITE_CANCEL message: fields set through data are what GetPacketArray
 * serializes, and GetMessageID tags the packet with 376.
 */
using ProtobufPacket;

public class CG_RELAXANIM_INVITE_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL m_packet = new ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL();
	public ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 376;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL.SerializeToBytes( m_packet );
	}
}
