/*
 * Wraps one CG_QUARTZ_LOCK message: callers set fields through data, then GetPacketArray
 * serializes that same instance under ID 351.
 */
using ProtobufPacket;

public class CG_QUARTZ_LOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_LOCK m_packet = new ProtobufPacket.CG_QUARTZ_LOCK();
	public ProtobufPacket.CG_QUARTZ_LOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 351;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_LOCK.SerializeToBytes( m_packet );
	}
}
