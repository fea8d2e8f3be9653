/*
 * Wraps one CG_WORLDBOSS_REQ message: fields are set through data, GetMessageID returns 1100, and
 * GetPacketArray serializes whatever was set.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_REQ m_packet = new ProtobufPacket.CG_WORLDBOSS_REQ();
	public ProtobufPacket.CG_WORLDBOSS_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1100;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_REQ.SerializeToBytes( m_packet );
	}
}
