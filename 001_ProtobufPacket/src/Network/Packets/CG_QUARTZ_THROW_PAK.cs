/*
 * Holds a single CG_QUARTZ_THROW instance; data exposes the live object, GetMessageID reports 352,
 * and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_QUARTZ_THROW_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_THROW m_packet = new ProtobufPacket.CG_QUARTZ_THROW();
	public ProtobufPacket.CG_QUARTZ_THROW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 352;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_THROW.SerializeToBytes( m_packet );
	}
}
