/*
 * Holds one CG_QUARTZ_UNLOCK created with the wrapper; data returns it for editing, GetMessageID
 * gives 353, and GetPacketArray serializes its current state.
 */
using ProtobufPacket;

public class CG_QUARTZ_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_UNLOCK m_packet = new ProtobufPacket.CG_QUARTZ_UNLOCK();
	public ProtobufPacket.CG_QUARTZ_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 353;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_UNLOCK.SerializeToBytes( m_packet );
	}
}
