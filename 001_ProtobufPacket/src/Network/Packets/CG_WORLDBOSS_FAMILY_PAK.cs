/*
 * Wraps one CG_WORLDBOSS_FAMILY message for sending: callers fill it through data, GetMessageID
 * returns 1104, and GetPacketArray serializes its current contents.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_FAMILY_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_FAMILY m_packet = new ProtobufPacket.CG_WORLDBOSS_FAMILY();
	public ProtobufPacket.CG_WORLDBOSS_FAMILY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1104;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_FAMILY.SerializeToBytes( m_packet );
	}
}
