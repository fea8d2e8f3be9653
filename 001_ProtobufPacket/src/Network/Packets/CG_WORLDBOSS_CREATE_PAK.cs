/*
 * Holds one CG_WORLDBOSS_CREATE message that callers fill through data; GetMessageID returns 1065,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_CREATE_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_CREATE m_packet = new ProtobufPacket.CG_WORLDBOSS_CREATE();
	public ProtobufPacket.CG_WORLDBOSS_CREATE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1065;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_CREATE.SerializeToBytes( m_packet );
	}
}
