/*
 * Wraps one CG_WORLDBOSS_SHARE message: callers fill it through data, GetMessageID returns 1093,
 * and GetPacketArray turns it into bytes.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_SHARE_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_SHARE m_packet = new ProtobufPacket.CG_WORLDBOSS_SHARE();
	public ProtobufPacket.CG_WORLDBOSS_SHARE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1093;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_SHARE.SerializeToBytes( m_packet );
	}
}
