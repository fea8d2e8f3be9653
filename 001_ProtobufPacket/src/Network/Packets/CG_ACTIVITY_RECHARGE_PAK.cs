/*
 * Sends CG_ACTIVITY_RECHARGE as message 611. The serialized bytes become the framed body and set
 * its 4-byte length.
 */
using ProtobufPacket;

public class CG_ACTIVITY_RECHARGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVITY_RECHARGE m_packet = new ProtobufPacket.CG_ACTIVITY_RECHARGE();
	public ProtobufPacket.CG_ACTIVITY_RECHARGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 611;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVITY_RECHARGE.SerializeToBytes( m_packet );
	}
}
